/*
 * Presents one attribute shared by several elements as a single editable value. Each instance
 * holds the attribute with that name from every element: reads come from them, and Name and Value
 * writes go to all of them through SetSharedValue before change notification is raised. Value and
 * IsEditable read settings from the owning AttributesViewModel, which sets Collection when the
 * item is added, so they need that back-reference first. The subclasses only check the data type
 * of the first attribute in their constructors, and some add typed views such as a parsed date or
 * the choices common to all elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalsaBex.Meridian.Analysis.Logic;

namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    public class AttributeViewModel : ViewModelBase
    {
        /// <summary>
        /// One attribute per element, in element order. Each call to First() or any other
        /// enumeration walks this sequence again.
        /// </summary>
        protected readonly IEnumerable<ElementAttribute>  Model;
        internal AttributesViewModel Collection;

        public AttributeViewModel(IEnumerable<ElementAttribute> model)
        {
            this.Model = model;
        }

        public string Name
        {
            get => Model.First().Name;
            set
            {
                // Only the first element is compared, so if it already has the name, the other
                // elements keep theirs even if they differ.
                if (Model.First().Name == value)
                    return;

                this.SetSharedValue(Model, (item, newValue) => { item.Name = newValue; }, value);
                OnPropertyChanged(() => Name);
            }
        }


        public virtual string Value
        {
            get
            {
                // When values are not shared, GetAggregateValue receives string concatenation and
                // Environment.NewLine to combine every element's value into one display string.
                if (!Collection.IsValueShared)
                {
                    return Model.GetAggregateValue(
                        item => item?.Value,
                        (x, y) => x + y, Environment.NewLine);
                }

                return Model.GetSharedValue(item => item?.Value);
            }
            set
            {
                // Unchanged only when every element already holds the value.
                if (Model.GetSharedValue(item => item?.Value) == value)
                    return;

                this.SetSharedValue(Model, (item, newValue) => { item.Value = newValue; }, value);
                OnPropertyChanged(() => Value);
            }

        }
        [System.ComponentModel.DefaultValue(true)]
        public virtual bool IsEditable
        {
            // Throws until the item has been added to an AttributesViewModel, because Collection
            // is only set then.
            get { return Collection.IsEditable; }
        }

        public override string ToString()
        {
            return Value;
        }
    }


    class TextAttributeViewModel : AttributeViewModel
    {
        public TextAttributeViewModel(IEnumerable<ElementAttribute> model) : base(model)
        {
            // Only the first attribute is checked, and the rest are taken to have the same type.
            // An empty model makes First() throw InvalidOperationException before this check.
            if (model.First().DataType != ElementAttributeCollection.DataTypes.String)
                throw new ArgumentException("Unexpected Attribute DataType");
        }
    }

    class NumberAttributeViewModel : AttributeViewModel
    {
        public NumberAttributeViewModel(IEnumerable<ElementAttribute> model)
            : base(model)
        {
            if (model.First().DataType != ElementAttributeCollection.DataTypes.Number)
                throw new ArgumentException("Unexpected Attribute DataType");
        }
    }

    class DateTimeAttributeViewModel : AttributeViewModel
    {
        public DateTimeAttributeViewModel(IEnumerable<ElementAttribute> model)
            : base(model)
        {
            if (model.First().DataType != ElementAttributeCollection.DataTypes.DateTime)
                throw new ArgumentException("Unexpected Attribute DataType");
        }


        public DateTime? DateValue
        {
            get
            {
                // If any element has no value, the whole date is empty, even when the other
                // elements agree.
                if (Model.Any(item => item.Value.IsNullOrEmpty()))
                    return null;

                // Parsing uses the current culture, which matches the ToString() form that the
                // setter stores.
                return Model.GetSharedValue(
                    item => item.Value.IsNullOrEmpty() ? DateTime.MinValue : DateTime.Parse(item.Value), DateTime.MinValue);
            }
            set
            {
                // Null clears the value on every element. Otherwise every element gets the date's
                // current-culture string.
                this.SetSharedValue(Model, (item, newValue) => { item.Value = newValue?.ToString(); }, value);
                OnPropertyChanged(() => DateValue);
            }
        }
    }
    class ChoiceAttributeViewModel : AttributeViewModel
    {
        public ChoiceAttributeViewModel(IEnumerable<ElementAttribute> model)
            : base(model)
        {
            if (model.First().DataType != ElementAttributeCollection.DataTypes.Choice)
                throw new ArgumentException("Unexpected Attribute DataType");
        }

        public IEnumerable<Choice> Choices
        {
            get
            {
                // Starts from null, takes the first attribute's choices, then intersects them with
                // each later attribute's choices, so only choices every element offers remain:
                // {A,B,C} and {B,C,D} give {B,C}. With no attributes the result stays null.
                return Model.Aggregate<ElementAttribute, IEnumerable<Choice>>(null,
                    (current, attribute) => 
                        current == null ? attribute.Choices : current.Intersect(attribute.Choices));
            }
        }
    }

    class PercentAttributeViewModel : AttributeViewModel
    {
        public PercentAttributeViewModel(IEnumerable<ElementAttribute> model) : base(model)
        {
            if (model.First().DataType != ElementAttributeCollection.DataTypes.Percent)
                throw new ArgumentException("Unexpected Attribute DataType");
        }
    }

}
