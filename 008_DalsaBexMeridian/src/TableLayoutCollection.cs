using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace DalsaBex.Meridian
{
  /// <summary>
  ///  collection of table layouts kept in the user settings; extends BaseEntityCollection
  /// </summary>
  [Serializable]
  [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
  [DesignerCategoryAttribute("code")]
  [XmlType(AnonymousType = true)]
  public class TableLayoutCollection : BaseEntityCollection<TableLayout>
  {
    public TableLayoutCollection() { }

    /// <summary>
    /// the default layouts of the project table and the reference table, from the assembly resources
    /// </summary>
    public static TableLayoutCollection LoadDefaults()
    {
      XmlSerializer layoutSer = new XmlSerializer(typeof(TableLayout));
      TableLayoutCollection layouts = new TableLayoutCollection();
      foreach (string layout in new[] { Properties.Resources.ProjectTableDefaultLayout, Properties.Resources.ReferenceTableDefaultLayout })
        layouts.Add((TableLayout)layoutSer.Deserialize(new StringReader(layout)));
      return layouts;
    }

    /// <summary>
    /// returns the index of the first layout with the specified name, or -1
    /// </summary>
    public int IndexOf(string layoutName)
    {
      for (int i = 0; i < Count; i++)
      {
        if (this[i].Name == layoutName)
          return i;
      }
      return -1;
    }
  }
}
