/*
 * Presents one or more selected outline elements as a single set of editable properties for
 * binding. Assigning ActiveElements unsubscribes from the previous elements, subscribes to each
 * new element and its Outline, rebuilds Attributes and raises change notifications for every
 * [Bindable] property. Getters read through SharedValueHelper with a fallback value, and setters
 * write the new value to every element through it. Change events from the elements and outlines
 * come back out as this model's own notifications. Edits to type, level or auto-number style call
 * AutoNumbering.Update on the first element's project.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DalsaBex.Meridian.Analysis.Logic;

namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    public class OutlineDetailsViewModel : ViewModelBase
    {
        private IEnumerable<ElementType> _availableTypes;
        private AttributesViewModel _attributes;

        #region ctor
        public OutlineDetailsViewModel()
        {
        }
        #endregion

        #region Observables

        private List<ProjectElement> elements;
        public List<ProjectElement> ActiveElements
        {
            get { return elements; }
            set
            {
                if (elements != value)
                {
                    // Handlers come off the old list before the field is overwritten, because once
                    // replaced it can no longer be reached to unsubscribe.
                    if (elements != null)
                    {
                        RemovePropertyChangingHandler(elements);
                    }
                    elements = value;
                    OnPropertyChanged(() => ActiveElements);

                    // Assigning the same list instance is skipped above, so one list never gets
                    // its handlers added twice.
                    OnActiveElementsChanged();
                }
            }
        }
        #endregion

        public IEnumerable<ElementType> AvailableElementTypes
        {
            // Stores the deferred Where query built on first read, so the filter runs again on
            // each enumeration, over the ElementTypes collection that was current at that first
            // read.
            get { return _availableTypes ?? (_availableTypes = App.Current.Project.Data.ElementTypes.Where((t) => t.Category == DataTypeCategory.OutlineHeading)); }
        }

        [Bindable(true)]
        public string ElementType
        {
            get { return SharedValueHelper.GetSharedValue(elements, item => item.Type, string.Empty); }
            set
            {
                // Only the first element is compared, and it is indexed directly, so
                // ActiveElements must be non-empty; if it already matches, the other elements are
                // left unchanged even when they differ.
                if (elements[0].Type != value)
                {
                    SharedValueHelper.SetSharedValue(elements, (item, newValue) => item.Type = newValue, value);
                    OnPropertyChanged(() => ElementType);
                    // After the type is written to all elements, numbering is recomputed for the
                    // project reached through the first element's Collection.
                    AutoNumbering.Update(elements[0].Collection.Project);
                }
            }
        }

        [Bindable(true)]
        public string Numbering
        {
            get
            {
                return SharedValueHelper.GetSharedValue(elements, item => item.Outline.Numbering, string.Empty);
            }
            set
            {
                if (elements[0].Location != value)
                {
                    SharedValueHelper.SetSharedValue(elements, (item, newValue) => item.Outline.Numbering = newValue, value);
                    OnPropertyChanged(() => Numbering);
                }
            }
        }

        [Bindable(true)]
        public bool CanEditNumbering
        {
            get
            {
                // Inverts IsNumberingReadOnly per element, and true is passed as the fallback.
                return SharedValueHelper.GetSharedValue(elements, item => !item.Outline.IsNumberingReadOnly, true);
            }
        }

        [Bindable(true)]
        public int PageNumber
        {
            get { return SharedValueHelper.GetSharedValue(elements, item => item.PageNum, 0); }
            set
            {
                if (elements[0].PageNum != value)
                {
                    SharedValueHelper.SetSharedValue(elements, (item, newValue) => item.PageNum = newValue, value);
                    OnPropertyChanged(() => PageNumber);
                }
            }
        }

        public DocStyleCollection AvailableStyles
        {
            get { return App.Current.Styles; }
        }

        [Bindable(true)]
        public string Style
        {
            get { return SharedValueHelper.GetSharedValue(elements, item => item.Outline.Style, string.Empty); }
            set
            {
                if (elements[0].Outline.Style != value)
                {
                    SharedValueHelper.SetSharedValue(elements, (item, newValue) => item.Outline.Style = newValue, value);
                    OnPropertyChanged(() => Style);
                }
            }
        }

        [Bindable(true)]
        public string Text
        {
            get { return SharedValueHelper.GetSharedValue(elements, item => item.Text, string.Empty); }
            set
            {
                if (elements[0].Text != value)
                {
                    SharedValueHelper.SetSharedValue(elements, (item, newValue) => item.Text = newValue, value);
                    OnPropertyChanged(() => Text);
                }
            }
        }
              

        public string FormattedText
        {
            get { return SharedValueHelper.GetSharedValue(elements, item => item.FormattedText, string.Empty); }
        }

        [Bindable(true)]
        public int Level
        {
            get { return SharedValueHelper.GetSharedValue(elements, item => item.Outline.Indent, 0); }
            set
            {
                // Unlike the other setters, this checks every element, so a selection with indents
                // 1 and 2 that is set to 1 still writes 1 to all; it returns only when all already
                // match.
                if (elements.All(e => e.Outline.Indent == value))
                {
                    return;
                }

                SharedValueHelper.SetSharedValue(elements, (item, newValue) => item.Outline.Indent = newValue, value);
                OnPropertyChanged(() => Level);
                AutoNumbering.Update(elements[0].Collection.Project);
            }
        }

        [Bindable(true)]
        public ElementOutline.AutoNumberStyle AutoNumberStyle
        {
            // The fallback is the enum's zero value.
            get { return SharedValueHelper.GetSharedValue(elements, item => item.Outline.AutoNumbering, default(ElementOutline.AutoNumberStyle)); }
            set
            {
                if (elements[0].Outline.AutoNumbering == value) return;
                SharedValueHelper.SetSharedValue(elements, (item, newValue) => item.Outline.AutoNumbering = newValue, value);
                OnPropertyChanged(() => AutoNumberStyle);
                AutoNumbering.Update(elements[0].Collection.Project);
            }
        }

        public Array AutoNumberStyles
        {
            // Builds a new array of the enum's members, in value order, on each read.
            get { return Enum.GetValues(typeof (ElementOutline.AutoNumberStyle)); }
        }

        [Bindable(true)]
        public AttributesViewModel Attributes
        {
            get { return _attributes; }
            set { _attributes = value; OnPropertyChanged(() => Attributes); }
        }

        [Bindable(true)]
        public ProjectElement.ReferencesCollection<IElementBase> References
        {
            get
            {
                // Explicit type arguments are needed because the null fallback gives the compiler
                // nothing to infer TProperty from.
                return SharedValueHelper.GetSharedValue<ProjectElement, ProjectElement.ReferencesCollection<IElementBase>>(elements, e => e.References, null);
            }
        }

        public string ID { get; set; }

        public string ElementID { get; set; }

        public string OriginalText { get; set; }

        public object ReferenceIDs { get; set; }

        public string Location { get; set; }
        public bool IsNumberingReadOnly { get; set; }
        #region Methods

        protected void OnActiveElementsChanged()
        {
            // Reflection over this type's public properties raises a notification for each one
            // carrying [Bindable], so a new property needs the attribute to refresh when the
            // selection changes; FormattedText and AvailableStyles are not raised here.
            foreach (var info in typeof(OutlineDetailsViewModel).GetProperties().Where(pi => pi.IsDefined(typeof(BindableAttribute), true)))
            {
                OnPropertyChanged(info.Name);
            }
            // Attributes is rebuilt for each new list and set to null when IsNullOrEmpty holds for
            // it.
            Attributes = elements.IsNullOrEmpty() ? null : new AttributesViewModel(elements);

            AddPropertyChangingHandler(elements);
        }

        private void AddPropertyChangingHandler(IEnumerable elements)
        {
            // Null is allowed because ActiveElements may be set to null; the removal method has no
            // such check and is called only with a non-null list.
            if (elements == null)
            {
                return;
            }
            foreach (ProjectElement entity in elements)
            {
                entity.PropertyChanged += ElementOnPropertyChangedHandler;
                // Each element's Outline is subscribed separately, since outline properties such
                // as Indent and AutoNumbering raise their own events.
                entity.Outline.PropertyChanged += OutlinePropertyChangedEventHandler;
            }
        }

        private void RemovePropertyChangingHandler(IEnumerable elements)
        {
            foreach (ProjectElement entity in elements)
            {
                entity.PropertyChanged -= ElementOnPropertyChangedHandler;
                entity.Outline.PropertyChanged -= OutlinePropertyChangedEventHandler;
            }
        }

        private void OutlinePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            // Outline property names are mapped to this model's differently named properties; any
            // other name is re-raised unchanged, which refreshes a binding only when a property
            // here has that same name.
            switch (e.PropertyName)
            {
                case "AutoNumbering":
                    OnPropertyChanged(() => AutoNumberStyle);
                    // CanEditNumbering is raised too, since it reads the outline's
                    // IsNumberingReadOnly.
                    OnPropertyChanged(() => CanEditNumbering);
                    break;
                case "Indent":
                    OnPropertyChanged(() => Level);
                    break;
                // A Visiable change raises nothing.
                case "Visiable":
                    break;
                default:
                    OnPropertyChanged(e.PropertyName);
                    break;
            }
        }
        private void ElementOnPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            // Type and PageNum map to ElementType and PageNumber; selection, reference and
            // highlight changes raise nothing; all other names pass through unchanged, e.g. Text.
            switch (e.PropertyName)
            {
                case nameof(ProjectElement.Type):
                    OnPropertyChanged(() => ElementType);
                    break;
                case nameof(ProjectElement.PageNum):
                    OnPropertyChanged(() => PageNumber);
                    break;
                case nameof(ProjectElement.IsSelected):
                    break;
                case nameof(ProjectElement.ReferenceIds):
                    break;
                case nameof(ProjectElement.ElementHilightColor):
                    break;
                default:
                    OnPropertyChanged(e.PropertyName);
                    break;
            }
        }
        #endregion
    }
}
