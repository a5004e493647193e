using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace DalsaBex.Meridian
{
  /// <summary>
  ///  defines auto-numbering style for Meridian outline; determines how project elements are numbered after import
  /// </summary>
  [Serializable]
  [GeneratedCode("xsd", "2.0.50727.42")]
  [DesignerCategory("code")]
  [XmlType(AnonymousType = true)]
  [XmlRoot(Namespace = "", IsNullable = false)]
  public class AutoNumberDefinition : BaseEntity<AutoNumberDefinition>
  {
    private int level;
    private AutoNumberStyles style;
    private string format;
    /// <summary>
    /// default constructor
    /// </summary>
    public AutoNumberDefinition() : base() { }
    /// <summary>
    /// creates a new AutoNumberDefinition with the specified Style and Level
    /// </summary>
    public AutoNumberDefinition(int level, AutoNumberStyles style)
      : this()
    {
      this.level = level;
      this.style = style;
    }
    /// <summary>
    ///  outline element level
    /// </summary>
    public int Level
    {
      get { return level; }
      set
      {
        if (value == level) return;
        level = value;
        OnPropertyChanged(() => Level);
      }
    }

    /// <summary>
    ///  defines the numbering style for the outline level
    /// </summary>
    public AutoNumberStyles Style
    {
      get { return style; }
      set
      {
        if (value == style) return;
        style = value;
        OnPropertyChanged(() => Style);
      }
    }

    /// <summary>
    ///  defines the number format for the outline level
    /// </summary>
    public string Format
    {
      get { return format; }
      set
      {
        if (value == format) return;
        format = value;
        OnPropertyChanged(() => Format);
      }
    }
  }
}
