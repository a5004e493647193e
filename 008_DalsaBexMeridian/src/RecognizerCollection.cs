using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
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
  }
}
