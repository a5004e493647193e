using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// An outline heading of a project: an element with its outline state (numbering, indent,
    /// style) and the IDs of the RFP elements or headings it references.
    /// </summary>
    [Serializable, System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategory("code"), XmlType(AnonymousType = true)]
    public class ProjectElement : ElementBase<ProjectElement>
    {
        #region backing fields

        private string originalText;
        private ElementOutline outline;
        private readonly List<Guid> referenceIds = new List<Guid>();
        private ReferencesCollection<IElementBase> references;

        #endregion

        public ProjectElement()
        {
        }

        #region Public properties

        /// <summary>
        /// The element ID as a string, used as bookmark and tag key.
        /// </summary>
        [XmlIgnore]
        public string ElementID
        {
            get { return ID.ToString(); }
        }

        /// <summary>
        /// The text the element had when it was created from the document.
        /// </summary>
        public string OriginalText
        {
            get { return originalText; }
            set
            {
                if (originalText == value)
                    return;
                OnPropertyChanging(() => OriginalText);
                originalText = value;
                OnPropertyChanged(() => OriginalText);
            }
        }

        /// <summary>
        /// The outline state; created on first read. The outline always knows this element as its parent.
        /// </summary>
        public ElementOutline Outline
        {
            get
            {
                if (outline == null)
                    outline = new ElementOutline();
                outline.Parent = this;
                return outline;
            }
            set
            {
                outline = value;
                if (outline != null)
                    outline.Parent = this;
                OnPropertyChanged(() => Outline);
            }
        }

        /// <summary>
        /// True when the element type is required; a required element stays visible.
        /// </summary>
        [XmlIgnore]
        public bool IsRequired
        {
            get
            {
                ElementType elementType = GetElementType();
                return elementType != null && elementType.Required;
            }
        }

        /// <summary>
        /// IDs of the referenced RFP elements (or headings), written as &lt;ReferenceIds&gt;&lt;guid/&gt;.
        /// </summary>
        public List<Guid> ReferenceIds
        {
            get { return referenceIds; }
        }

        /// <summary>
        /// The referenced elements themselves, resolved from <see cref="ReferenceIds"/> in the project.
        /// </summary>
        [XmlIgnore]
        public ReferencesCollection<IElementBase> References
        {
            get { return references ?? (references = new ReferencesCollection<IElementBase>(this)); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Tells the owning element collection that an attribute of this element has a new value.
        /// </summary>
        internal void OnAttributeValueChanged(ElementAttribute attribute)
        {
            var elements = Collection as ElementCollection;
            if (elements != null)
                elements.OnElementAttributeValueChanged(new ElementCollection.ElementAttributeValueChangedEventArgs(attribute.Name, ElementID));
        }

        private void OnReferencesChanged()
        {
            OnPropertyChanged(() => ReferenceIds);
        }

        #endregion

        #region Nested type: ReferencesCollection

        /// <summary>
        /// The live elements that the owner's <see cref="ReferenceIds"/> point at, looked up among the
        /// project's RFP elements and then its headings; IDs that are not found are skipped.
        /// Add, Remove and Clear change the IDs.
        /// </summary>
        public class ReferencesCollection<T> : IEnumerable<T> where T : class, IElementBase
        {
            private readonly ProjectElement owner;

            internal ReferencesCollection(ProjectElement owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// The references of one element type as an attribute named "&lt;type&gt; References",
            /// whose value lists their reference values line by line.
            /// </summary>
            public ElementAttribute this[string elementTypeName]
            {
                get
                {
                    return new ElementAttribute
                    {
                        Name = elementTypeName + TableLayout.RefColumnSuffix,
                        Value = String.Join(Environment.NewLine, this.Where(e => e.Type == elementTypeName).Select(e => e.GetReferenceValue()))
                    };
                }
            }

            public void Add(T element)
            {
                if (element == null || owner.ReferenceIds.Contains(element.ID))
                    return;
                owner.ReferenceIds.Add(element.ID);
                owner.OnReferencesChanged();
            }

            public void Remove(T element)
            {
                if (element != null && owner.ReferenceIds.Remove(element.ID))
                    owner.OnReferencesChanged();
            }

            public void Clear()
            {
                owner.ReferenceIds.Clear();
                owner.OnReferencesChanged();
            }

            public IEnumerator<T> GetEnumerator()
            {
                ProjectData project = owner.Collection == null ? null : owner.Collection.Project;
                if (project == null)
                    yield break;

                foreach (Guid id in owner.ReferenceIds)
                {
                    T element = project.RfpElements.GetById(id) as T ?? project.Elements.GetById(id) as T;
                    if (element != null)
                        yield return element;
                }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }

        #endregion
    }
}
