/*
 * Holds the outline layout of one ProjectElement: numbering text, indent, visibility, style and
 * auto-numbering mode. Each setter raises a PropertyChanging event before the change and a
 * PropertyChanged event after it. Visibility is tied to the parent element: a required element is
 * always visible, and in an auto-numbered project, hiding or showing an element also switches its
 * numbering mode. IsNumberingReadOnly is derived from the numbering mode and the project's
 * auto-numbering flag.
 */
using System.Xml.Serialization;
using DalsaBex.Meridian.Generics;

namespace DalsaBex.Meridian
{
    [System.Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ElementOutline : BindableBase
    {

        bool isVisible = true;
        AutoNumberStyle autoNumberStyle = AutoNumberStyle.Continuous;
        public const int MaxIndent = 8;

        private ProjectElement parent;
        private string numbering;
        private int indent;
        private string style;

        #region Public properties XSD

        public string Numbering
        {
            get { return numbering; }
            set
            {
                if (value == numbering)
                    return;

                OnPropertyChanging(() => Numbering);
                numbering = value;
                OnPropertyChanged(() => Numbering);
            }
        }

        public int Indent
        {
            get { return indent; }
            set
            {
                // Values outside 0 to MaxIndent are silently ignored, so setting 9 or -1 leaves
                // the indent as it was.
                if (value < 0 || value > MaxIndent)
                    return;

                if (value == indent)
                    return;

                OnPropertyChanging(() => Indent);
                indent = value;
                OnPropertyChanged(() => Indent);
            }
        }

        public bool Visiable
        {
            get { return isVisible; }
            set
            {
                // When the parent is required, any request is turned into true, so such an element
                // cannot be hidden.
                if (Parent != null && Parent.IsRequired)
                    // Cannot change when element is required
                    value = true; 
                
                if (value == isVisible)
                    return;

                OnPropertyChanging(() => Visiable);
                isVisible = value;
                if (Parent != null && Parent.Collection != null && Parent.Collection.Project != null && Parent.Collection.Project.IsAutoNumbered)
                {
                    // The old AutoNumbering value is read before it is switched, so numbering is
                    // cleared only when the element was being numbered.
                    if (!isVisible && AutoNumbering != AutoNumberStyle.None)
                        Numbering = null;
                    // Hiding sets None and showing sets Continuous, and both changes raise their
                    // own events before Visiable's PropertyChanged.
                    AutoNumbering = isVisible ? ElementOutline.AutoNumberStyle.Continuous : ElementOutline.AutoNumberStyle.None;
                }
                OnPropertyChanged(() => Visiable);
            }
        }

        public string Style
        {
            get { return style; }
            set
            {
                if (style == value)
                    return;
                OnPropertyChanging(() => Style);
                style = value;
                OnPropertyChanged(() => Style);
            }
        }

        public AutoNumberStyle AutoNumbering
        {
            get { return autoNumberStyle; }
            // IsNumberingReadOnly is derived from this value, so it is raised as well.
            set { if (autoNumberStyle == value) return; OnPropertyChanging(() => AutoNumbering); autoNumberStyle = value; OnPropertyChanged(() => AutoNumbering); OnPropertyChanged(() => IsNumberingReadOnly); }
        }

        #endregion

        #region Computed Properties
        [XmlIgnore]
        public bool IsNumberingReadOnly
        {
            get { return !CanUpdateNumbering(); }
        }

        #endregion

        #region private properties
        /// <summary>
        /// This is not serialized and must be set by the owner. CanUpdateNumbering reads
        /// Parent.Collection without a null check.
        /// </summary>
        [XmlIgnore]
        internal ProjectElement Parent
        {
            get { return parent; }
            set
            {
                parent = value;
            }
        }
        #endregion

        #region Methods

        bool CanUpdateNumbering()
        {
            // Numbering is read-only when the style is Continuous and the project is
            // auto-numbered. It is also read-only under Continuous when no collection or project
            // is reachable, and editable under None or Restart.
            var rt = (AutoNumbering == AutoNumberStyle.Continuous);
            if (Parent.Collection != null && Parent.Collection.Project != null)
                rt &= Parent.Collection.Project.IsAutoNumbered;
            return !rt;
        }
        #endregion

        #region Subtype definition
        public enum AutoNumberStyle
        {
            None,
            /// <summary>
            /// The XML form is "Contineous", and changing it would stop existing documents from
            /// loading this value.
            /// </summary>
            [XmlEnum("Contineous")]
            Continuous,
            Restart,
        }
        #endregion

    }
}
