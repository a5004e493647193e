/*
 * Describes one kind of project element: name, abbreviation, icon, style, indent, highlight color,
 * category and the property used to display references to it. Most setters raise PropertyChanged
 * only on a real change, while Abv, Icon and Exclude raise nothing. Required and Exclude are
 * mutually exclusive. The highlight color is serialized through an XmlSerialColor wrapper, and
 * Color is exposed as a non-serialized view of it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace DalsaBex.Meridian
{
    [Serializable, System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlType(AnonymousType = true)]
    public class ElementType : BaseEntity<ElementType>
    {
        public const string All = "(All)";
        private string name;
        private string abv;
        private int icon;
        private string style = DalsaBex.Meridian.Properties.Resources.DefaultElementStyleString;
        private int indent;
        private bool isRequired;
        private bool isExclude;
        private bool isDefault;
        private XmlSerialColor xcolorHilight = new XmlSerialColor(Color.White);
        private DataTypeCategory category;
        /// <summary>
        /// Default reference display property, which ElementAttribute.FormattedValue reads through
        /// ReferenceDisplayPropertyName.
        /// </summary>
        private string referenceDisplayPropName = "Text";

        public ElementType() 
        {
        }

        /// <summary>
        /// This constructor does not chain to the parameterless one, and it derives a default name
        /// from the names already in the collection.
        /// </summary>
        public ElementType(DataTypeCategory category)
        {
            Category = category;
            Name = GetDefaultName();
        }

        #region Public properties

        /// <summary>
        /// The pattern is only metadata for validators, and the setter below does not check it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(?i)(?!XML)[a-z][a-z0-9_\-. ]*",
                        ErrorMessage = "Name must start with a letter and can only contain letters, digits, hyphens, underscores and periods.")]
        [System.Xml.Serialization.XmlAttribute]
        public string Name
        {
            get { return name; }
            set 
            { 
                // The value must not be null because Trim is called on it. Surrounding spaces are
                // dropped, so " Task " and "Task" count as the same name.
                value = value.Trim();
                if (name == value) 
                    return;
                name = value;
                SetValue(()=>Name, value);
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string Abv
        {
            get { return abv; }
            set { abv = value;}
        }

        [System.Xml.Serialization.XmlAttribute]
        public int Icon
        {
            get { return icon; }
            set { icon = value; }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string Style
        {
            get { return style; }
            // Null is ignored, so the style keeps its previous value.
            set { if (value != style && value != null) { style = value; OnPropertyChanged(() => Style); } }
        }

        [System.Xml.Serialization.XmlAttribute]
        public int Indent
        {
            get { return indent; }
            set 
            {
                if (indent == value) return;  
                indent = value; 
                OnPropertyChanged(() => Indent); 
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public bool Required
        {
            get { return isRequired; }
            // Setting Required to true also clears Exclude without an Exclude notification, and
            // PropertyChanged is raised even when the value is unchanged.
            set { isRequired = value; if (isRequired) isExclude = false; OnPropertyChanged(() => Required); }
        }

        [System.Xml.Serialization.XmlAttribute]
        public bool Exclude
        {
            get { return isExclude; }
            // Exclude can only become true while Required is false. Setting true on a required
            // type stores false.
            set { isExclude = !isRequired & value; }
        }
       
        [System.Xml.Serialization.XmlElement]
        public XmlSerialColor XmlHilightColor
        {
            get { return xcolorHilight; }
            // Only a different instance counts as a change, so editing the existing wrapper in
            // place raises nothing here.
            set { if (!ReferenceEquals(xcolorHilight, value)) { xcolorHilight = value; OnPropertyChanged(() => XmlHilightColor); } }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Color HilightColor
        {
            get { return xcolorHilight.ToColor(); }
            set
            {
                // Writes through the existing XmlSerialColor instance, so XmlHilightColor keeps
                // the same reference and raises no event of its own.
                xcolorHilight.FromColor(value);
                OnPropertyChanged(()=>HilightColor);
            }
        }

        [XmlAttribute]
        public bool Default
        {
            get { return isDefault; }
            set 
            {
                var origValue  = isDefault;
                isDefault = value;
                if (origValue != isDefault)
                    OnPropertyChanged(() => Default);
            }
        }

        [XmlAttribute]
        public DataTypeCategory Category
        {
            get { return category; }
            set
            {
                if (category != value)
                {
                    category = value;
                    OnPropertyChanged(() => Category); 
                }
            }
        }

        [XmlAttribute]
        public string ReferenceDisplayPropertyName
        {
            get { return referenceDisplayPropName; }
            set
            {
                // Null is ignored, so the name keeps its previous value, "Text" by default.
                if (referenceDisplayPropName != value && value != null)
                {
                    referenceDisplayPropName = value;
                    OnPropertyChanged(() => ReferenceDisplayPropertyName);
                }
            }
        }
        #endregion

        #region Overrides

        public override string ToString()
        {
            // Produces text such as "Task : " followed by the category name.
            return Name + " : " + Category;
        }
        #endregion

        #region Utilities


        protected string GetDefaultName()
        {
            // Counts existing names that contain the resource string. With none the bare string is
            // returned; with two, the string followed by "2" is returned.
            int elementNameCount = Collection.IsNullOrEmpty() ? 0 : Collection.Count(a => a.Name.Contains(DalsaBex.Meridian.Properties.Resources.ElementType_DefaultName));

            return elementNameCount == 0 ? 
                DalsaBex.Meridian.Properties.Resources.ElementType_DefaultName : 
                DalsaBex.Meridian.Properties.Resources.ElementType_DefaultName + elementNameCount.ToString(System.Globalization.CultureInfo.CurrentCulture);
        }

        #endregion
    }
}
