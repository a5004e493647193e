/*
 * Presents a list of ProjectElement objects as one editable group for data binding. Each getter
 * reads from the first element. Each setter compares the value with that first element and, if it
 * differs, writes it to every element and raises a change notification. Type, Location, Text and
 * OriginalText write through SetValue, which sets the same-named ProjectElement property by
 * reflection; PageNumber, Numbering and Style loop over the list directly. The list must hold at
 * least one element before any of these properties is read or written, because each indexes
 * element zero.
 */
using System;
using System.Collections.Generic;
using DalsaBex.Meridian.Analysis.Logic;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml.Serialization;

namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    internal class ElementPropertiesViewModel : ViewModelBase
    {
        #region internal fields
        /// <summary>
        /// The shared group: element zero is the source for every getter and for the comparison in
        /// every setter.
        /// </summary>
        private List<ProjectElement> _elements;
        AttributesViewModel _attributes;
        #endregion
        #region constructor
        public ElementPropertiesViewModel() { }
        #region [C] GetProperties
        /// <summary>
        /// The list is kept by reference, not copied, so edits made here reach the caller's
        /// elements.
        /// </summary>
        public ElementPropertiesViewModel(List<ProjectElement> sourceElements) : this()
        {
            _elements = sourceElements;
            Attributes = new AttributesViewModel(sourceElements);
        }
        #endregion
        #endregion
        public List<ProjectElement> ActiveElements
        {
            get { return _elements; }
            set
            {
                // List<T> has no equality operator, so this compares references; assigning the
                // same list after changing its contents raises no notification.
                if (_elements != value)
                {
                    _elements = value;
                    OnPropertyChanged(() => ActiveElements);
                }
            }
        }

        /// <summary>
        /// Read from App.Current on every get, not cached, so it follows whichever project is
        /// current.
        /// </summary>
        public ElementTypeCollection AvailableElementTypes
        {
            get { return App.Current.Project.Data.ElementTypes; }
        }

        public string Type
        {
            get { return _elements[0].Type; }
            set
            {
                // Only the first element is compared: with Types "A" and "B", setting "A" matches
                // element zero, so nothing is written and the second element keeps "B".
                if (_elements[0].Type != value)
                {
                    SetValue(value, () => Type);
                }
            }
        }

        public string Location
        {
            get { return _elements[0].Location; }
            set
            {
                if (_elements[0].Location != value)
                {
                    SetValue(value, ()=>Location);
                }
            }
        }

        public int PageNumber
        {
            get { return _elements[0].PageNum; }
            set
            {
                if (_elements[0].PageNum != value)
                {
                    foreach (var element in _elements)
                    {
                        element.PageNum = value;
                    }
                    OnPropertyChanged(() => PageNumber);
                }
            }
        }

        public string Numbering
        {
            // Outline is dereferenced here and for every element in the setter, so none of them
            // may have a null Outline.
            get { return _elements[0].Outline.Numbering; }
            set 
            { 
                if(_elements[0].Outline.Numbering != value)
                {
                    foreach (var element in _elements)
                    {
                        element.Outline.Numbering = value;
                    }
                    OnPropertyChanged(() => Numbering);
                }
            }
        }

        public string Style
        {
            get { return _elements[0].Outline.Style; }
            set 
            {
                if (_elements[0].Outline.Style != value)
                {
                    foreach (var element in _elements)
                    {
                        element.Outline.Style = value;
                    }
                    OnPropertyChanged(() => Style);
                }
            }
        }

        /// <summary>
        /// Read from App.Current on every get, like AvailableElementTypes.
        /// </summary>
        public DocStyleCollection AvailableStyles
        {
            get { return App.Current.Styles; }
        }

        public string Text
        {
            get { return _elements[0].Text; }
            set
            {
                if (_elements[0].Text != value)
                {
                    SetValue(value, ()=>Text);
                }
            }
        }


        public string OriginalText
        {
            get { return _elements[0].OriginalText; }
            set
            {
                if (_elements[0].OriginalText != value)
                {
                    SetValue(value, ()=>OriginalText);
                }
            }
        }

        public AttributesViewModel Attributes
        {
            get {return _attributes;}
            set 
            {
                _attributes = value; 
                OnPropertyChanged(() => Attributes); }
        }

        #region [F] SetValue
        /// <summary>
        /// sets the new value to bound property field of selection group;
        /// ATTENTION - this method only works if the view is bound property copy name
        /// to is subproperty and not the original property
        /// for Style:
        /// <TextBox Text="{Binding Style}" IsEnabled="False"/> would not call the set
        /// property and hence this method would not be used and the original local property (Model) 
        /// would be left in an inconsistent state with the viewModel, a refresh of the model
        /// would revert all the entries in the group... don't do it :(
        /// </summary>
        private void SetValue<T>(object newvalue, Expression<Func<T>> propertyExpression)
        {
            // For a lambda such as () => Location, the body is a member access on this view model,
            // so the member name is "Location".
            var lambda = propertyExpression.Body as MemberExpression;
            if (lambda == null)
            {
                throw new ArgumentException("'propertyExpression' should be a member expression");
            }

            // The name is looked up on ProjectElement, so every view model property passed in must
            // match a settable ProjectElement property of the same name.
            Type type = typeof(ProjectElement);
            foreach(var element in _elements)
            {
                // The same newvalue object is passed to every element in the group.
                type.InvokeMember(lambda.Member.Name, BindingFlags.SetProperty, null, element, new object[] { newvalue });
            }
            // Raised by name after all elements are updated, so bound views re-read the value from
            // element zero.
            OnPropertyChanged(lambda.Member.Name);
        }
        #endregion
    }
}
