/*
 * Wraps an RfpElement so a UI can bind to it. Most setters write straight through to the entity
 * and then raise PropertyChanged for the matching property, and changes raised by the entity
 * itself are relayed back through EntityPropertyChangedEvent. When the entity reports a Type
 * change, the RFP-element default attributes from application settings are re-applied before that
 * notification is forwarded. On construction the view model subscribes to the entity and builds
 * ReferencedBy from the project elements that reference this element's ID. Edit, compare, clone
 * and type operations delegate to the entity.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Linq.Expressions;
using DalsaBex.Meridian.Analysis.Properties;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    public class RfpElementViewModel : IElementBase, INotifyPropertyChanged
    {
        readonly RfpElement entity;
        ReferenceByViewModel referencesBy;

        /// <summary>
        /// Subscribes to the entity before building references, so entity changes are relayed from
        /// the moment the view model exists.
        /// </summary>
        public RfpElementViewModel(RfpElement entity)
        {
            this.entity = entity;
            if (this.entity != null)
                this.entity.PropertyChanged += EntityPropertyChangedEvent;
            // Builds ReferencedBy from the project's elements as they are now; derived or internal
            // callers can call InitReferences again to refresh it.
            InitReferences();
        }

        public RfpElement BaseElement { get { return entity; } }

        public bool IsSelected
        {
            get { return entity.IsSelected; }
            set
            {
                // Assigning the current value returns early, so no change notification is raised
                // for it.
                if (entity.IsSelected == value)
                    return;
                entity.IsSelected = value;
                PropertyChanged.Raise(() => IsSelected);
            }
        }

        public ProjectData Project { get; private set; }

        public Guid ID
        {
            get {  return entity.ID; }

            // Assignments are ignored; ID always reflects the entity's ID.
            set { }
        }

        public Color ElementHilightColor
        {
            get { return entity.ElementHilightColor; }
            set
            {
                entity.ElementHilightColor = value;
                PropertyChanged.Raise(() => ElementHilightColor);
            }
        }

        public string Text
        {
            get { return entity.Text; }
            set
            {
                entity.Text = value;
                PropertyChanged.Raise(() => Text);
            }
        }

        public string FormattedText
        {
            get; private set;
        }

        public string FileId
        {
        get;set;
        }

        public string Type
        {
            get { return entity.Type; }
            set
            {
                entity.Type = value;
                PropertyChanged.Raise(() => Type);
            }
        }

        public string Location
        {
            get { return entity.Location; }
            set
            {
                entity.Location = value;
                PropertyChanged.Raise(() => Location);

            }
        }

        public int PageNum
        {
            get { return entity.PageNum; }
            set
            {
                entity.PageNum = value;
                PropertyChanged.Raise(() => PageNum);

            }
        }

        public long FileLocation{ get {return entity.FileLocation; } }

        public string Rank
        {
            get { return entity.Rank; }

            set
            {
                entity.Rank = value;
                PropertyChanged.Raise(() => Rank);
            }
        }

        public DateTime? Created
        {
            get { return entity.Created; }
            set
            {
                entity.Created = value;
                PropertyChanged.Raise(() => Created);
            }
        }

        [Category("Display")]
        public DateTime? Modified
        {
            get { return entity.Modified; }
            set
            {
                entity.Modified = value;
                PropertyChanged.Raise(() => Modified);
            }
        }

        public HashSet<string> TextRecognized
        {
            get { return entity.TextRecognized; }
            set
            {
                entity.TextRecognized = value;
                PropertyChanged.Raise(() => TextRecognized);
            }
        }

        public ElementAttributeCollection Attributes
        {
            get { return entity.Attributes; }
        }

        public ReferenceByViewModel ReferencedBy
        {
            get { return referencesBy;  }
            // The setter raises a notification so that bindings pick up a rebuilt reference list.
            protected set
            {
                referencesBy = value;
                PropertyChanged.Raise(() => ReferencedBy);
            }
        }

        public string SourceFileName
        {
            get { return entity.SourceFileName; }
        }

        #region INotifyProperyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raises by a string name; EntityPropertyChangedEvent uses it for names that arrive from
        /// the entity as strings.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            // With no subscribers attached, nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region event handling

        private void EntityPropertyChangedEvent(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Only a Type change needs extra work; every other entity property is just
                // forwarded below.
                case "Type":
                    // Only the RFP element attributes from application settings are passed as
                    // defaults.
                    var defaults = new ElementAttributeCollection(Settings.Default.Attributes.Where(attr => attr.Category == DataTypeCategory.RfpElement));
                    // prevType is left at its default of null here.
                    entity.UpdateType(defaults);
                    break;
            }
            // Runs for every entity property, including Type, which is only forwarded after
            // UpdateType has applied the defaults.
            OnPropertyChanged(e.PropertyName);
        }

        #endregion

        // other methods

        public string GetReferenceValue()
        {
            return entity.GetReferenceValue();
        }

        public string ChangeType(ElementType newType, ElementAttributeCollection defaults)
        {
            return entity.ChangeType(newType, defaults);
        }

        public string UpdateType(ElementAttributeCollection defaults, string prevType = null)
        {
            return entity.UpdateType(defaults, prevType);
        }

        public ElementType GetElementType()
        {
            return entity.GetElementType();
        }

        /// <summary>
        /// obj is passed on unchanged, so the result depends entirely on how the entity compares
        /// itself with whatever obj is.
        /// </summary>
        public int CompareTo(object obj)
        {
            return entity.CompareTo(obj);
        }

        /// <summary>
        /// BeginEdit, CancelEdit and EndEdit all act on the entity, so any edit state is held by
        /// the entity and not by this view model.
        /// </summary>
        public void BeginEdit()
        {
            entity.BeginEdit();
        }

        public void CancelEdit()
        {
            entity.CancelEdit();
        }

        public void EndEdit()
        {
            entity.EndEdit();
        }

        /// <summary>
        /// A view model over a copy of the entity.
        /// </summary>
        public object Clone()
        {
            // The new view model subscribes to the cloned entity and builds its own ReferencedBy;
            // FileId is not carried over from this instance.
            return new RfpElementViewModel((RfpElement)entity.Clone());
        }

        #region Internal methods
        protected internal void InitReferences()
        {
            // Where is lazy. For example, if the project holds elements A, B and C and only B's
            // ReferenceIds contain this ID, the query yields just B.
            var refs = entity.Collection.Project.Elements.Where(r => r.ReferenceIds.Contains(ID));
            // An existing List is reused as is; otherwise ToList runs the query once so the
            // reference list is fixed when ReferencedBy is created.
            List<ProjectElement> references = (refs is List<ProjectElement>) ? (List<ProjectElement>)refs : refs.ToList();
            ReferencedBy = new ReferenceByViewModel(references);
        }
        #endregion
    }
}
