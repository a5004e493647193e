using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace DalsaBex.Meridian
{
  /// <summary>
  ///  defines a base class for all entities managed in Meridian
  /// </summary>
  public abstract class ElementBase<T> : BaseEntity<T>, IElementBase where T : BaseEntity<T>
  /// <summary>
  /// abstract base class for all ProjectElements supported by Meridian
  /// </summary>
  {

    #region backing fields

    private string type, location;
    private int page;
    private string strText, strFileId;
    private DateTime? created, modified;
    private ElementAttributeCollection attributes;

    #endregion

    #region properties

    /// <summary>
    ///   type of element (e.g. RFP, requirement, division)
    /// </summary>
    [XmlAttribute]
    [Category("Display")]
    public string Type
    {
      get
      {
        return type;
      }
      set
      {
        if (value == type) return;
        OnPropertyChanging(() => Type);
        type = value;
        OnPropertyChanged(() => Type);
      }
    }


    /// <summary>
    ///  the reference name of the element (used for cross referencing elements)
    /// </summary>
    [XmlAttribute]
    [Category("Display")]
    public virtual string Location
    {
      get
      {
        return location;
      }
      set
      {
        if (location == value) return;
        OnPropertyChanging(() => Location);
        location = value;
        OnPropertyChanged(() => Location);
      }
    }

    /// <summary>
    ///   zero-based page number (as imported page) in which the text resides
    /// </summary>
    [XmlAttribute]
    [Category("Display")]
    public int PageNum
    {
      get { return page; }
      set
      {
        if (page == value) return;
        OnPropertyChanging(() => PageNum);
        page = value;
        OnPropertyChanged(() => PageNum);
      }
    }

    /// <summary>
    /// All text associated with the element (e.g. RFP text, description, etc.)
    /// </summary>
    [Category("Display")]
    public string Text
    {
      get
      {
        return strText;
      }
      set
      {
        string oldText = strText;
        if (value == strText) return;
        OnPropertyChanging(() => Text);
        strText = value;
        // Text changed notifications are raised only when replacing non-empty text on an element
        // attached to a collection, so the first assignment during load or import does not count
        // as an edit.
        if (!String.IsNullOrEmpty(oldText) && Collection != null)
          OnPropertyChanged(() => Text);

        OnPropertyChanged(() => FormattedText);
      }
    }

    /// <summary>
    /// simple string value that depicts the combination of Location and Text
    /// </summary>
    [Category("Display")]
    public string FormattedText
    {
      get { return ToString(); }
    }

    /// <summary>
    ///  Guid value that links the element to it's source Meridian import file, package or template 
    /// </summary>
    [XmlAttribute]
    public string FileId
    {
      get
      {
        return strFileId;
      }
      set
      {
        if (strFileId == value) return;
        OnPropertyChanging(() => FileId);
        strFileId = value;
        OnPropertyChanged(() => FileId);
      }
    }


    /// <summary>
    ///   UTC time at which the element was created
    /// </summary>
    [Category("Display")]
    public DateTime? Created
    {
      get
      {
        // DateTime.MinValue is treated as unset, so a default value coming from deserialization
        // reads back as null.
        return (created == null || created == DateTime.MinValue) ? null : created;
      }
      set
      {
        OnPropertyChanging(() => Created);
        created = value;
        OnPropertyChanged(() => Created);
      }
    }

    /// <summary>
    ///  UTC time at which the element was last modified
    /// </summary>
    [Category("Display")]
    public DateTime? Modified
    {
      get
      {
        return (modified == null || modified == DateTime.MinValue) ? null : modified;
      }
      // Setting Empty is a signal rather than a stored value: it raises a change notification so
      // bound views re-read the computed highlight color, and other colors are ignored.
      set
      {
        OnPropertyChanging(() => Modified);
        modified = value;
        OnPropertyChanged(() => Modified);
      }
    }

    /// <summary>
    ///   contains a collection of ElementAttributes that are linked to the instantiated element type
    /// </summary>
    [XmlArrayItem("Attribute", IsNullable = false)]
    public ElementAttributeCollection Attributes
    {
      get { return attributes ?? (attributes = new ElementAttributeCollection { Parent = this }); }
    }

    /// <summary>
    ///  gets the ProjectData object associated with the ProjectElement
    /// </summary>
    public ProjectData Project { get { return Collection.Project; } }

    /// <summary>
    ///   provides a color for the element based on its type and the HilightedElements property
    /// </summary>
    [XmlIgnore]
    public Color ElementHilightColor
    {
      get
      {
        try
        {
          // Detached elements fall through to WhiteSmoke; attached elements get Transparent when
          // highlighting is off or the type is unknown.
          if (Collection != null && Collection.Project != null)
          {
            ElementType type = Collection.Project.ElementTypes.GetByName(Type);
            return Collection.Project.HilightElements && type != null ? type.HilightColor : Color.Transparent;
          }
        }
        catch (NullReferenceException)
        { }
      
        return Color.WhiteSmoke;
      }
      set
      {
        if (value == Color.Empty)
          OnPropertyChanged(() => ElementHilightColor);
      }
    }
    #endregion

    /// <summary>
    /// default constructor
    /// </summary>
    protected ElementBase()
      : base()
    { }

    /// <summary>
    ///  creates a formatted string for the element based on Location, and Text properties
    /// </summary>
    /// <returns>The formatted project element string</returns>
    public override string ToString()
    {
      return !Location.IsNullOrEmpty() ? String.Format("[{0}]\t{1}", Location, Text) : Text;
    }

    public string GetReferenceValue()
    {
      try
      {
        ElementType elementType = Collection.Project.ElementTypes.GetByName(Type);
        // The display property is looked up by name through reflection; an empty name, unknown
        // type or missing property falls back to ToString.
        var rdprop = elementType == null || elementType.ReferenceDisplayPropertyName.IsNullOrEmpty() ? null : GetType().GetProperty(elementType.ReferenceDisplayPropertyName);
        object retVal = (rdprop == null) ? null : rdprop.GetValue(this, null);
        // A null property value also falls back to ToString, for example "[3.1]\tScope" when
        // Location is "3.1".
        return retVal == null ? ToString() : retVal.ToString();
      }
      catch (Exception)
      {
        return ToString();
      }
    }

    public virtual string ChangeType(ElementType newType, ElementAttributeCollection defaults)
    {
      if (defaults == null)
        throw new ArgumentNullException("defaults");

      // A null or unchanged type is a no-op and returns the current type, so callers always get
      // back a type name.
      if (newType == null || newType.Name == type)
        return type;

      string strPrevType = type;
      // The backing field is assigned directly so no changing or changed event fires mid-update;
      // one notification is raised after the attributes are rebuilt.
      type = newType.Name;

      UpdateType(defaults, strPrevType);

      if (Collection != null)
        OnPropertyChanged(() => Type); //send notification only when attached to a collection

      return strPrevType;
    }

    public virtual string UpdateType(ElementAttributeCollection defaults, string prevType = null)
    {
      if (defaults == null)
        throw new ArgumentNullException("defaults");

      // Without an explicit previous type, it is read from the memento snapshot of Type; with no
      // memento, prevType stays null and only attributes whose ElementType is null are removed.
      if (prevType == null)
      {
        PropertyInfo info = GetType().GetProperty("Type");
        prevType = Memento == null ? null : Memento.StoredProperties[info] as string;
      }

      // The list is materialized with ToList before removal, because removing from Attributes
      // while enumerating it would invalidate the enumerator.
      foreach (ElementAttribute att in Attributes.Where(attribute => attribute.ElementType == prevType).ToList())
        Attributes.Remove(att);

      ElementType elementType = GetElementType();
      ElementAttributeCollection newAttributes = defaults.SubSet(elementType);
      Attributes.AddRange(newAttributes);
      ElementHilightColor = Color.Empty;
      return prevType;
    }

    /// <summary>
    /// copies all properties of the current element into the destination element
    /// </summary>
    /// <param name="eleDest">destination element of the copy</param>
    public virtual void CopyProperties(ElementBase<T> eleDest)
    {
      eleDest.Text = Text;
      eleDest.PageNum = PageNum;
      eleDest.Location = Location;
      eleDest.FileId = FileId;
      // Attributes are merged rather than replaced: missing ones are cloned in and existing ones
      // only get non-empty values.
      Attributes.CopyTo(eleDest.Attributes);
    }

    public ElementType GetElementType()
    {
      return Collection == null || Collection.Project == null ? null : Collection.Project.ElementTypes.GetByName(Type);
    }
  }
}
