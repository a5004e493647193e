/*
 * Lets components expose properties beyond those declared on their type. The provider answers
 * type-level descriptor requests with a new, empty DynamicEntity of that type and passes instance
 * requests to the provider it wraps. A DynamicEntity reports its reflected properties followed by
 * those in CustomProperties, a name-keyed set of CustomPropertyDescriptor objects, each of which
 * stores its value inside the descriptor itself.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace DalsaBex.Meridian
{
    public class DynamicEntityTypeDescriptionProvider : TypeDescriptionProvider
    {
        /// <summary>
        /// The provider current for t when this one is created becomes the parent that handles
        /// instance requests.
        /// </summary>
        public DynamicEntityTypeDescriptionProvider(Type t)
            : base(TypeDescriptor.GetProvider(t))
        {
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            // For an instance, the parent provider's descriptor for that instance is returned;
            // otherwise a new, empty DynamicEntity for the type.
            if (instance != null) return base.GetTypeDescriptor(objectType, instance);
            // MakeGenericType needs objectType to satisfy T : BaseEntity<T>; for a class Foo :
            // BaseEntity<Foo> this yields a DynamicEntity<Foo>, and other types make it throw.
            return (ICustomTypeDescriptor)Activator.CreateInstance(typeof(DynamicEntity<>).MakeGenericType(objectType));
        }
    }

    public class DynamicEntity<T> : BaseEntity<T>, ICustomTypeDescriptor where T : BaseEntity<T>
    {
        private CustomPropertyDescriptorCollection<T> _customProperties;
        [XmlIgnore]
        public CustomPropertyDescriptorCollection<T> CustomProperties
        {
            // Created on first read, and again after a subclass sets it to null, so the getter
            // does not return null.
            get { return _customProperties ?? (_customProperties = new CustomPropertyDescriptorCollection<T>()); }
            protected set { _customProperties = value; }
        }

        /// <summary>
        /// Every TypeDescriptor call here passes true for noCustomTypeDesc, which skips this
        /// object's own ICustomTypeDescriptor members and so avoids calling back into them.
        /// </summary>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The attributes filter is ignored; reflected properties come first, then custom ones
            // in insertion order.
            return new PropertyDescriptorCollection
            (
                TypeDescriptor.GetProperties(this, true).Cast<PropertyDescriptor>().Concat(CustomProperties).ToArray()
            );
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Every descriptor, custom ones included, is resolved against this instance.
            return this;
        }
    }

    public class CustomPropertyDescriptorCollection<T> : System.Collections.ObjectModel.KeyedCollection<string, CustomPropertyDescriptor<T>>
    {
        protected override string GetKeyForItem(CustomPropertyDescriptor<T> item)
        {
            // Names are the keys, so adding a second descriptor with an existing name throws.
            return item.Name;
        }
    }

    public class CustomPropertyDescriptor<T> : PropertyDescriptor
    {
        /// <summary>
        /// The single stored value is shared by every component this descriptor is used with,
        /// because GetValue and SetValue ignore the component.
        /// </summary>
        object _value = null;

        private readonly Type _propertyType;
        private readonly Type _componentType;

        public CustomPropertyDescriptor(string propertyName, Type propertyType)
            : base(propertyName, new System.Attribute[] { })
        {
            _propertyType = propertyType;
            _componentType = typeof(T);
        }

        public object Value
        {
            get { return GetValue(this); }
            // The check is reference inequality, so a new boxed copy of an equal value type still
            // counts as a change.
            set { if (value != _value) SetValue(this, value); }
        }

        public override bool CanResetValue(object component)
        {
            return true;
        }

        public override Type ComponentType
        {
            get { return _componentType; }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override Type PropertyType
        {
            get { return _propertyType; }
        }

        public override void ResetValue(object component)
        {
            SetValue(component, null);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }

        public override object GetValue(object component)
        {
            return _value;
        }

        public override void SetValue(object component, object value)
        {
            if (value != _value) 
                _value = value;

            // Value-changed handlers for the component run on every call, also when the same
            // reference was passed.
            OnValueChanged(component, new EventArgs());
        }
    }
}
