/*
 * Builds the attribute rows shown for one or more selected elements. The first element's
 * attributes decide which rows exist. For each one, a typed AttributeViewModel is created over the
 * matching attribute, looked up by name and category in every element. Adding an item gives it a
 * back-reference to this collection, through which it reads IsEditable and IsValueShared.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    public class AttributesViewModel : ObservableCollection<AttributeViewModel>
    {
        public AttributesViewModel(IElementBase element)
            : this(new[] { element })
        {
            
        }

        private bool isValueShared = true;

        public AttributesViewModel(IEnumerable<IElementBase> elements)
        {
            IsEditable = true;

            // Materialized once, so the First() call and the per-attribute lookups don't enumerate
            // the caller's sequence again.
            var ielements = elements as IElementBase[] ?? elements.ToArray();
            // With no elements the collection stays empty, and IsEditable is already true.
            if (ielements.IsNullOrEmpty())
                return;

            // A NullReferenceException during the loop ends construction quietly, and the rows
            // added before it stay.
            try
            {
                foreach (var attribute in ielements.First().Attributes)
                {
                    ElementAttribute attributeHolder = attribute;
                    // This is a deferred query. GetByName runs again over all elements each time a
                    // row enumerates its model.
                    IEnumerable<ElementAttribute> attributeModel = ielements.Select(e => e.Attributes.GetByName(attributeHolder.Name, attributeHolder.Category));

                    // Data types without a case get no row.
                    switch (attribute.DataType)
                    {
                        case ElementAttributeCollection.DataTypes.String:
                            Add(new TextAttributeViewModel(attributeModel));
                            break;
                        case ElementAttributeCollection.DataTypes.Number:
                            Add(new NumberAttributeViewModel(attributeModel));
                            break;
                        case ElementAttributeCollection.DataTypes.DateTime:
                            Add(new DateTimeAttributeViewModel(attributeModel));
                            break;
                        case ElementAttributeCollection.DataTypes.Percent:
                            Add(new PercentAttributeViewModel(attributeModel));
                            break;
                        case ElementAttributeCollection.DataTypes.Choice:
                            Add(new ChoiceAttributeViewModel(attributeModel));
                            break;
                    }
                }
            }
            catch (NullReferenceException)
            {
            }
            
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool IsEditable { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool IsValueShared 
        { 
            get { return isValueShared; }
            set { isValueShared = value; } 
        }


        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    // Only Add actions set the back-reference. It is set before base raises the
                    // event, so listeners already see Collection assigned.
                    foreach (AttributeViewModel newItem in e.NewItems)
                    {
                        newItem.Collection = this;
                    }
                    break;
            }
            base.OnCollectionChanged(e);
        }
    }
}
