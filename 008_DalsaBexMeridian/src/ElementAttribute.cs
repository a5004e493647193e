/*
 * Represents one named, typed attribute of a project element, holding its raw string value,
 * XML-serialized settings and an optional list of choices. The Value setter first notifies the
 * owning ElementAttributeCollection, then the parent ProjectElement, and finally raises
 * PropertyChanged. FormattedValue and ToString render the value according to DataType, falling
 * back to plain text. Equality combines a name, element-type and category match with a comparison
 * of values. CopyTo carries type settings, but not the name or value, onto another attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace DalsaBex.Meridian
{
    [Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType = true)]
    public class ElementAttribute : BaseEntity<ElementAttribute>
    {
        private string name;
        private string value;
        private ElementAttributeCollection.DataTypes dataType;
        /// <summary>
        /// The "(All)" default matches ElementType.All, and EqualsClass treats it as a wildcard
        /// that matches any element type.
        /// </summary>
        private string elementType = "(All)";
        private bool isRequired;
        private string description;
        private ChoicesCollection choices;
        private DataTypeCategory category;
        /// <summary>
        /// A value of -1 means no display position has been assigned yet.
        /// </summary>
        private int displayIndex = -1;

        public ElementAttribute()
        {
            dataType = ElementAttributeCollection.DataTypes.String;
        }

        public ElementAttribute(DataTypeCategory category) : this()
        {
            Category = category;
        }

        #region XSD XML Properties

        [XmlAttributeAttribute()]
        public string Name
        {
            get { return name; }
            set
            {
                // Null or empty names are replaced by a generated one, so this setter never leaves
                // the name empty.
                if (string.IsNullOrEmpty(value))
                    value = GetNewAttributeName();

                if (name == value)
                    return;

                name = value;
                OnPropertyChanged(() => Name);
            }
        }

        [XmlAttributeAttribute()]
        public string Value
        {
            get { return value; }
            set
            {
                if (this.value == value)
                    return;

                // The collection is told about the change while the field still holds the old
                // value, and it receives the current name.
                if (Collection != null)
                {
                    ElementAttributeCollection ec = ((ElementAttributeCollection)Collection);
                    ec.NotifyItemValueChanging(name);
                }

                // For DateTime attributes an empty string is stored as null, so "" and null are
                // treated alike as no date.
                this.value = (this.DataType == ElementAttributeCollection.DataTypes.DateTime && value!= null && value.Length == 0) ? null : value;
                if (ParentElement != null)
                {
                    ProjectElement pe = ParentElement as ProjectElement;
                    if (pe != null)
                        pe.OnAttributeValueChanged(this);
                }
                OnPropertyChanged(() => Value);
            }
        }

        /// <summary>
        /// Reads the reference display property name from the element's ElementType, or from the
        /// project view when no type matches. Any NullReferenceException along that chain is
        /// swallowed, and the value is then formatted with a null display property.
        /// </summary>
        public string FormattedValue
        {
            get
            {
                try
                {
                    IElementBase ielem = ParentElement as IElementBase;
                    if (ielem != null && ielem.Project != null)
                    {
                        ElementType et = ielem.Project.ElementTypes.GetByName(ielem.Type);

                        string refDispalyProp = et != null
                                                    ? et.ReferenceDisplayPropertyName
                                                    : ielem.Project.View.ReferenceDisplayPropertyName;

                        return FormatValue(refDispalyProp);
                    }
                }
                catch (NullReferenceException) { }
                return FormatValue(null);
            }
        }

        [XmlAttributeAttribute()]
        public ElementAttributeCollection.DataTypes DataType
        {
            get { return dataType; }
            set
            {
                if (dataType == value)
                    return;

                dataType = value;
                OnPropertyChanged(() => DataType);
                // CanEditChoices depends on DataType, so bound views are notified of it as well.
                OnPropertyChanged(() => CanEditChoices);
            }
        }

        [XmlAttributeAttribute()]
        public string ElementType
        {
            get { return elementType; }
            set
            {
                if (elementType == value)
                    return;

                elementType = value;
                OnPropertyChanged(() => ElementType);
            }
        }

        [XmlAttributeAttribute()]
        public bool IsRequired
        {
            get { return isRequired; }
            set
            {
                if (isRequired == value)
                    return;

                isRequired = value;
                OnPropertyChanged(() => IsRequired);
            }
        }

        [XmlAttributeAttribute()]
        public string Description
        {
            get { return description; }
            set
            {
                if (description == value)
                    return;

                description = value;
                OnPropertyChanged(() => Description);
            }
        }

        [XmlArray()]
        public ChoicesCollection Choices
        {
            // The collection is created on first read, so a null assigned through the setter is
            // replaced by an empty collection on the next get.
            get { return choices ?? (choices = new ChoicesCollection()); }
            set { choices = value; }
        }

        #endregion

        #region Computed Properties

        [XmlIgnore]
        public bool CanEditChoices
        {
            get
            {
                return DataType == ElementAttributeCollection.DataTypes.Choice;
            }
        }

        #region DisplayIndex

        public int DisplayIndex
        {
            get { return displayIndex; }
            set
            {
                if (displayIndex != value)
                {
                    displayIndex = value;
                    OnPropertyChanged(() => DisplayIndex);
                }
            }
        }

        #endregion

        #region Category
        [XmlAttribute]
        public DataTypeCategory Category
        {
            get { return category; }
            set
            {
                if (category == value)
                    return;

                category = value;
                OnPropertyChanged(() => Category);
            }
        }
        #endregion

        #endregion

        #region Device properties
        [XmlIgnore]
        private object ParentElement
        {
            get
            {
                // This resolves through the owning ElementAttributeCollection, so it is null while
                // the attribute is not in a collection.
                return Collection != null ? ((ElementAttributeCollection)Collection).Parent : null;
            }
        }

        [XmlIgnore, Obsolete("Use ParentElement.Project")]
        private ProjectData Project
        {
            get
            {
                var ielem = ParentElement as IElementBase;
                return ielem == null ? null : ielem.Project;
            }
        }


        #endregion

        #region Methods

        /// <summary>
        /// XmlConvert.EncodeName escapes characters that are not valid in an XML name, so "My Attr"
        /// becomes "My_x0020_Attr".
        /// </summary>
        public static string CleanName(string strAttrName)
        {
            return XmlConvert.EncodeName(strAttrName);
        }
        
        #region FormatValue Method

        public string FormatValue(string displayProperty)
        {
            return FormatValue(Value, displayProperty);
        }

        public string FormatValue(string currentvalue, string displayProperty)
        {
            // Null or empty input always gives an empty string, before DataType is consulted.
            if (string.IsNullOrEmpty(currentvalue))
                return string.Empty;

            // String, Choice and any unlisted type return the text unchanged, while Number,
            // Percent and DateTime are normalized by their helpers.
            switch (DataType)
            {
                case ElementAttributeCollection.DataTypes.String:
                    return currentvalue;
                case ElementAttributeCollection.DataTypes.Number:
                    return FormatNumberValue(currentvalue);
                case ElementAttributeCollection.DataTypes.Percent:
                    return FormatPercentValue(currentvalue);
                case ElementAttributeCollection.DataTypes.DateTime:
                    return FormatDateTimeValue(currentvalue);
                case ElementAttributeCollection.DataTypes.Choice:
                    return currentvalue;
                default:
                    return currentvalue;
            }
        }
        #endregion

        #region Equals Related Overrides

        /// <summary>
        /// Names match ignoring case under the current culture. The element type matches when obj's
        /// type is null, when this attribute's type is "(All)", or when the two are equal.
        /// Categories must also be equal. The wildcard check only looks at this attribute's type,
        /// so the result can depend on which side the call is made from. A null name throws a
        /// NullReferenceException, which is caught and returns false.
        /// </summary>
        public bool EqualsClass(ElementAttribute obj)
        {
            if (obj == null)
                return false;

            try
            {
                return Name.Equals(obj.Name, StringComparison.CurrentCultureIgnoreCase) && 
                    (obj.ElementType == null || ElementType == "(All)" || ElementType.Equals(obj.ElementType, StringComparison.CurrentCultureIgnoreCase)) && 
                    Category == obj.Category;
            }
            catch (NullReferenceException) { return false; }
        }

        public override bool Equals(object obj)
        {
            ElementAttribute ea = obj as ElementAttribute;
            if (ea != null)
            {
                // The name, element type and category check runs only when this attribute has a
                // name.
                if (!Name.IsNullOrEmpty() && !EqualsClass(ea))
                        return false;

                //if data type is not the same then compare the formatted value
                if (DataType != ea.DataType)
                    return FormattedValue == ea.FormattedValue;

                // When both data types are the same, the raw strings are compared ordinally, and
                // two null values count as equal.
                return Value == null ? ea.Value == null : Value.Equals(ea.Value);
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // The hash uses Value only, and null hashes to 0.
            return Value == null ? 0 : Value.GetHashCode();
        }

        public override string ToString()
        {
            return FormattedValue;
        }
        #endregion

        protected static bool IsLegalChar(char p)
        {
            if (char.IsLetter(p) || char.IsDigit(p))
                return true;

            // Letters and digits are accepted before this check. After it, the listed punctuation
            // and the listed code points return false, and every other character returns true.
            if (".-_:".Contains(p))
                return false;

            if (new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 16, 17 }.Contains(p))
                return false;

            return true;
        }

        protected string GetNewAttributeName()
        {
            // Counts sibling names that contain the resource string. With none the bare string is
            // used; with two, the string followed by "2" is used.
            int count = Collection == null ? 0 : Collection.Count(a => a.Name.Contains(DalsaBex.Meridian.Properties.Resources.NewAttributeNameString));
            return count == 0 ? DalsaBex.Meridian.Properties.Resources.NewAttributeNameString : DalsaBex.Meridian.Properties.Resources.NewAttributeNameString + count.ToString(CultureInfo.CurrentCulture);
        }

        protected string FormatNumberValue(string currentValue)
        {
            decimal dValue = 0;
            if (string.IsNullOrEmpty(currentValue))
                return "0";

            //placed a try catch here to capture an exception when a rogue (incorrect) value
            //is enetered.
            try
            {
                // Parsing uses the current culture. Text that cannot be parsed or does not fit
                // leaves dValue at 0, so "abc" gives "0".
                dValue = Convert.ToDecimal(currentValue);
            }
            catch (FormatException) { }
            catch (OverflowException) { }
            
            // A decimal keeps its scale, so "1.50" stays "1.50" while padding whitespace is
            // dropped.
            return dValue.ToString(CultureInfo.CurrentCulture);   //clean-up value
        }

        protected string FormatPercentValue(string currentValue)
        {
            System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex("^[0-9]{0,5}%$");
            // Up to five digits followed by "%" pass through untouched. Anything else has its
            // trailing "%" characters removed, is normalized as a number and gets a "%" added, so
            // "45" becomes "45%" and "abc" becomes "0%".
            if (regEx.IsMatch(currentValue))
                return currentValue;
            return FormatNumberValue(currentValue.TrimEnd('%')) + "%";
        }

        protected string FormatDateTimeValue(string currentValue)
        {
            DateTime dt;
            try
            {
                // Parsing uses the current culture, and text that cannot be parsed gives an empty
                // string.
                dt = DateTime.Parse(currentValue);
            }
            catch (FormatException)
            {
                return string.Empty;
            }
            catch (NullReferenceException)
            {
                return string.Empty;
            }

            // "d" is the current culture's short date pattern, so any time part is dropped from
            // the output.
            return dt.ToString("d"); //Write Date only
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Copies DataType, ElementType, IsRequired, Description and the choices. Name, Value,
        /// Category and DisplayIndex stay unchanged on the target. Choices are merged by text
        /// rather than replaced.
        /// </summary>
        internal void CopyTo(ElementAttribute ea)
        {
            ea.DataType     = DataType;
            ea.ElementType  = ElementType;
            ea.IsRequired   = IsRequired;
            ea.Description  = Description;
            Choices.CopyTo(ea.Choices);
        }

        #endregion

        #region IComparable

        public override int CompareTo(object obj)
        {
            // Null and non-ElementAttribute arguments always sort as -1.
            if (obj == null || !(obj is ElementAttribute))
                return -1;

            // A null Value sorts before any non-null string under string.Compare.
            return string.Compare(Value, ((ElementAttribute)obj).Value, StringComparison.Ordinal);  //Force case-sensitive ordinal comparison
        }

        #endregion

    }
}
