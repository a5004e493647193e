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
  ///  collection of Meridian element types; extends BaseEntityCollection
  /// </summary>
  [Serializable]
  [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
  [DesignerCategoryAttribute("code")]
  [XmlType(AnonymousType = true)]
  public class ElementTypeCollection : BaseEntityCollection<ElementType>
  {

    /// <summary>
    /// creates a new auto-numbered ElementTypeCollection
    /// </summary>
    public ElementTypeCollection() { }
    /// <summary>
    /// creates a new auto-numbered ElementTypeCollection using the specified ElementType enumerable argument
    /// </summary>
    public ElementTypeCollection(IEnumerable<ElementType> collection)
      : base(null, collection) { }

    public ElementType DefaultRfpType
    {
      get
      {
        if (Count == 0) return null;
        return (from t in this where t.Default == true && t.Category == DataTypeCategory.RfpElement select t).FirstOrDefault() ?? Items[0];
      }
    }

    public ElementType DefaultOutlineType
    {
      get
      {
        if (Count == 0) return null;
        return (from t in this where t.Default == true && t.Category == DataTypeCategory.OutlineHeading select t).FirstOrDefault() ?? Items[0];
      }
    }

    /// <summary>
    /// loads the list of default element types from the MeridianML assembly resources
    /// </summary>
    /// <returns>an ElementTypeCollection of the initial Meridian ElementTypes</returns>
    public static ElementTypeCollection LoadDefaults()
    {
      XmlSerializer typeSer = new XmlSerializer(typeof(ElementTypeCollection));
      TextReader stringReader = new StringReader(Properties.Resources.ElementTypeDefaults);
      object obj;
      try
      {
        obj = typeSer.Deserialize(stringReader);
        if (obj == null)
        {
          obj = new ElementTypeCollection();
        }
      }
      catch (Exception)
      {
        obj = new ElementTypeCollection();
      }
      return obj as ElementTypeCollection;
    }

    /// <summary>
    /// retrieves the first ElementType in the collection whose name matches the specified name
    /// </summary>
    /// <param name="name">name to search for in the collection (case-sensitive)</param>
    public ElementType GetByName(string name)
    {
      return (from typ in this where typ.Name == name select typ).FirstOrDefault();
    }

    public List<string> GetNames()
    {
      return (from t in Items where !String.IsNullOrEmpty(t.Name) select t.Name).ToList();
    }

    public void CopyTo(ElementTypeCollection collection)
    {
      if (collection == null)
        return;

      foreach (var et in Items)
        collection.Add((ElementType)et.Clone());
    }


    public string SetDefaultType(string strTypeName)
    {
      string dflt = null;
      for (int i = 0; i < Count; i++)
      {
        if (this[i].Default)
          dflt = this[i].Name;

        this[i].Default = false;
      }
      ElementType typ = GetByName(strTypeName); //marks the value for the datasource to update itself
      if (typ != null)
        typ.Default = true;

      return dflt;
    }
  }
}
