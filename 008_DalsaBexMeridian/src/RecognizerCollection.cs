using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace DalsaBex.Meridian
{
  /// <summary>
  ///  collection of recognizers kept in the user settings; extends BaseEntityCollection
  /// </summary>
  [Serializable]
  [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
  [DesignerCategoryAttribute("code")]
  [XmlType(AnonymousType = true)]
  public class RecognizerCollection : BaseEntityCollection<Recognizer>
  {
    public RecognizerCollection() { }

    public RecognizerCollection(IEnumerable<Recognizer> collection)
      : base(null, collection) { }

    /// <summary>
    /// loads the list of default recognizers from the assembly resources
    /// </summary>
    /// <returns>a RecognizerCollection of the initial recognizers</returns>
    public static RecognizerCollection LoadDefaults()
    {
      XmlSerializer recognizerSer = new XmlSerializer(typeof(RecognizerCollection));
      TextReader stringReader = new StringReader(Properties.Resources.RecognizerDefaults);
      object obj;
      try
      {
        obj = recognizerSer.Deserialize(stringReader);
        if (obj == null)
        {
          obj = new RecognizerCollection();
        }
      }
      catch (Exception)
      {
        obj = new RecognizerCollection();
      }
      return obj as RecognizerCollection;
    }

    /// <summary>
    /// Brings recognizers kept in the settings of an earlier version up to the current form: a
    /// kept recognizer without an element type that has the text of a default recognizer takes
    /// that one's type, kind, rank and description.
    /// </summary>
    public void Migrate()
    {
      RecognizerCollection defaults = LoadDefaults();
      foreach (Recognizer recognizer in this.Where(r => string.IsNullOrEmpty(r.ElementType)))
      {
        Recognizer dflt = defaults.FirstOrDefault(d => d.Text == recognizer.Text);
        if (dflt == null)
          continue;
        recognizer.ElementType = dflt.ElementType;
        recognizer.RecognizerType = dflt.RecognizerType;
        recognizer.ElementRank = dflt.ElementRank;
        recognizer.Description = dflt.Description;
      }
    }
  }
}
