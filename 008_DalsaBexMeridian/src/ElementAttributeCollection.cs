using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using DalsaBex.Meridian.Generics;

namespace DalsaBex.Meridian
{

  /// <summary>
  ///  represents a collection of ElementAttributes, extends BaseEntityCollection
  /// </summary>
  [Serializable()]
  [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
  [DesignerCategoryAttribute("code")]
  [XmlType(AnonymousType = true)]
  public class ElementAttributeCollection : BaseEntityCollection<ElementAttribute>, INotifyItemValueChanging
  {

    public enum DataTypes { Number, String, DateTime, Percent, Reference, Choice }
    private object parent;

    /// <summary>
    /// Creates an auto-numbered ElementAttributeCollection that is used to specify the allowed attributes for a Meridian project element
    /// </summary>
    public ElementAttributeCollection() { }
    /// <summary>
    /// Creates an auto-numbered ElementAttributeCollection that is used to attributes for a meridian project based on the attribute collection argument
    /// </summary>
    public ElementAttributeCollection(System.Collections.Generic.IEnumerable<ElementAttribute> collection)
      : base(null, collection) { }
    public event PropertyChangingEventHandler ItemValueChanging;

    [XmlIgnore]
    public object Parent { get { return parent; } set { parent = value; } }


    public static ElementAttributeCollection LoadDefaults()
    {
      //load defaults from resource file
      XmlSerializer attrSer = new XmlSerializer(typeof(ElementAttributeCollection));
      System.IO.TextReader stringReader = new System.IO.StringReader(Properties.Resources.ElementAttributeDefaults);
      object obj;
      try
      {
        obj = attrSer.Deserialize(stringReader);
        if (obj == null)
          obj = new ElementAttributeCollection();
      }
      catch (Exception)
      {
        obj = new ElementAttributeCollection();
      }
      return obj as ElementAttributeCollection;
    }

    /// <summary>
    ///  retrieves the first ElementAttribute from the collection that mathes the specified name
    /// </summary>
    /// <param name="name">value to search for; case insensitive comparison is used</param>
    /// <returns>returns the first matching Attribute or null if a matching one was not found</returns>
    public ElementAttribute GetByName(string name, DataTypeCategory category)
    {
      if (!String.IsNullOrEmpty(name))
        return this.FirstOrDefault(c => String.Compare(c.Name, name, StringComparison.OrdinalIgnoreCase) == 0
          && (c.Category == category));

      return null;
    }

    [Obsolete("This method is obsolete; use Linq.Find and Attribute.Equals")]
    public int IndexOf(string attributeName, string elementType)
    {
      if (attributeName == null)
        return -1;

      for (int i = 0; i < Count; i++)
      {
        if (Items[i].Name.ToLower() == attributeName.ToLower())
        {
          if (elementType == null || Items[i].ElementType == "(All)" ||
             Items[i].ElementType.ToLower() == elementType.ToLower()) //add included element types
            return i;
        }
      }

      return -1;
    }

    public void CopyTo(ElementAttributeCollection collection)
    {
      if (collection == null)
        return;

      foreach (var ea in Items)
      {
        ElementAttribute attribute = collection.GetByName(ea.Name, ea.Category);

        if (attribute == null)
          collection.Add((ElementAttribute)ea.Clone());
        else if (!String.IsNullOrEmpty(ea.Value))
          attribute.Value = ea.Value;
      }
    }

    public void CopyTo(ElementAttributeCollection collection, string elementType, bool includeValues)
    {
      if (collection == null)
        return;

      foreach (var ea in Items.Where(ea => (elementType == null || ea.ElementType == elementType || ea.ElementType == "(All)")))
      {
        ElementAttribute attribute = collection.GetByName(ea.Name, ea.Category);

        if (attribute == null)
        {
          attribute = (ElementAttribute)ea.Clone();
          if (!includeValues)
            attribute.Value = null;
          collection.Add(attribute);
        }
        else
          ea.CopyTo(attribute);
      }
    }

    public ElementAttributeCollection SubSet(ElementType elementType)
    {
      ElementAttributeCollection retVal = new ElementAttributeCollection();
      if (elementType == null)
        return retVal;

      foreach (var ea in Items.Where(ea => (ea.ElementType == elementType.Name || ea.ElementType == "(All)")))
        retVal.Add((ElementAttribute)ea.Clone());

      return retVal;
    }


    public void AddRange(ElementAttributeCollection subset)
    {
      if (subset == null)
        return;

      foreach (ElementAttribute element in subset.Where(ea => GetByName(ea.Name, ea.Category) == null))
        this.Add((ElementAttribute)element.Clone());
    }

    /// <summary>
    /// iterates through the captured values and sets Values on matching Attributes
    /// </summary>
    /// <param name="capturesCollection"></param>
    public void SetValues(System.Collections.Specialized.NameValueCollection capturesCollection, DataTypeCategory category)
    {
      if (capturesCollection != null)
      {
        for (int i = 0; i < capturesCollection.Count; i++)
        {
          ElementAttribute item = GetByName(capturesCollection.Keys[i], category);
          if (item != null)
            item.Value = capturesCollection[i];
        }
      }
    }

    public bool Contains(ElementAttribute item)
    {
      return this.Any(ea => ea.EqualsClass(item));
    }

    public void NotifyItemValueChanging(string itemName)
    {
      if (ItemValueChanging != null)
        ItemValueChanging(this, new PropertyChangingEventArgs(itemName));
    }

    protected override void MoveItem(int oldIndex, int newIndex)
    {
      if (!this.IsIndex(newIndex))
        return;

      try
      {
        ElementAttribute ea = this[oldIndex];
        if (ea != null)
          ea.DisplayIndex = newIndex;

        base.MoveItem(oldIndex, newIndex);
      }
      catch (Exception)
      {
      }
    }

    protected override void InsertItem(int index, ElementAttribute item)
    {
      if (item.DisplayIndex < 0)
        item.DisplayIndex = index;

      item.Collection = this;
      if (String.IsNullOrEmpty(item.Name))
        item.Name = null;

      base.InsertItem(index, item);
    }
  }
}
