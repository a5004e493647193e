using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using DalsaBex.Meridian.Generics;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// Base class for entities implementing INotifyPropertyChanged and INotifyPropertyChanging.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public abstract class BaseEntity<T> : IComparable<T>, IComparable, ICloneable, INotifyPropertyChanged, INotifyPropertyChanging, IEditableObject, IDataErrorInfo where T : BaseEntity<T>
    {
        #region Properties

        /// <summary>
        /// Gets or sets the ID of the current entity.
        /// </summary>
        /// <value>The ID attribute is a Global Unique Identifier to find the current entity within the root collection.</value>
        /// <remarks>In general, the order of the entities in the root collection is not significant.</remarks>
        [XmlAttribute]
        public Guid ID
        {
            get
            {
                return id;
            }
            set
            {
                // Equal values return early so no PropertyChanging or PropertyChanged event fires
                // for a no-op assignment.
                if (id == value)
                    return;
                // PropertyChanging is raised before the field is written, so handlers still see
                // the old ID; PropertyChanged follows once the new value is stored.
                OnPropertyChanging(() => ID);
                id = value;
                OnPropertyChanged(() => ID);
            }
        }

        private bool isSelected;

        /// <summary>
        /// Gets or sets a value indicating whether the current entity is selected.
        /// </summary>
        [XmlIgnore]
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                // The early return keeps repeated selection calls from Search and UnselectAll from
                // raising events when nothing changes.
                if (isSelected == value)
                    return;
                OnPropertyChanging(() => IsSelected);
                isSelected = value;
                OnPropertyChanged(() => IsSelected);
            }
        }

        /// <summary>
        /// Gets or sets the collection to which this entity belongs.
        /// </summary>
        [XmlIgnore]
        public BaseEntityCollection<T> Collection
        {
            get { return parentCollection; }
            set { parentCollection = value; }
        }

        /// <summary>
        /// Cache keyed by property name: Item1 is the last known value, Item2 the last validation
        /// message (null when the value was set but not yet validated).
        /// </summary>
        Dictionary<string, Tuple<object, string>> propValuesErrors = new Dictionary<string, Tuple<object, string>>();
        private bool isValid = true;

        /// <summary>
        /// Gets a value indicating whether the current entity is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        /// <remarks>Bindings can use this flag to control the display of a red rectangle.</remarks>
        [DefaultValue(true), XmlIgnore]
        public bool IsValid
        {
            get { return isValid; }
            // Raises PropertyChanged on every assignment, even when the flag does not change.
            protected set
            {
                isValid = value;
                OnPropertyChanged(() => IsValid);
            }
        }

        /// <summary>
        /// Gets an error message indicating what is wrong with this object.
        /// </summary>
        /// <value>An error message indicating what is wrong with this object. The default is an empty string ("").</value>
        public string Error
        {
            get
            {
                // Joins every cached message with CRLF and trims the trailing line breaks; a null
                // message from SetValue contributes only a line break, so an all-valid entity
                // yields an empty string.
                return propValuesErrors.Aggregate(string.Empty, (current, next) => current + (next.Value.Item2 + "\r\n")).Trim(new[] { '\r', '\n' });
            }
        }

        /// <summary>
        /// Gets the error message for the property with the given name.
        /// </summary>
        /// <value>The err.</value>
        /// <exception cref="ArgumentException">Usually thrown when an invalid property name is passed in the indexer.</exception>
        /// <remarks>The name of the property whose error message to get.</remarks>
        public string this[string propertyName]
        {
            get { return OnValidate(propertyName); }
        }

        /// <summary>
        /// Validates the cached value, not the live property, so a property written without
        /// SetValue is checked against its first-read value.
        /// </summary>
        protected virtual string OnValidate(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
                throw new ArgumentException("Invalid property name", propertyName);

            var error = string.Empty;
            var value = GetValue(propertyName);

            var errors = new List<ValidationResult>(1);

            // A fresh ValidationContext with MemberName set makes the Validator apply only that
            // property's data annotation attributes; only the first failure message is kept.
            if (!Validator.TryValidateProperty(value.Item1, new ValidationContext(this, null, null) { MemberName = propertyName }, errors))
            {
                error = errors.First().ErrorMessage;
            }

            // IsValid is true only when this property and every other cached property are valid.
            IsValid = errors.IsNullOrEmpty() && propValuesErrors.Where(p => p.Key != propertyName).All(p => string.IsNullOrEmpty(p.Value.Item2));

            // Stores the message next to the value so Error can report all properties validated so
            // far.
            propValuesErrors[propertyName] = new Tuple<object, string>(value.Item1, error);
            return error;
        }

        /// <summary>
        /// Stores the new value with a null message, clearing any earlier error until the property
        /// is validated again; no PropertyChanging event is raised here.
        /// </summary>
        protected void SetValue<TProp>(Expression<Func<TProp>> propertySelector, TProp value)
        {
            string propertyName = GetPropertyName(propertySelector);

            if (string.IsNullOrEmpty(propertyName))
                throw new ArgumentException("Invalid property name", propertyName);

            propValuesErrors[propertyName] = new Tuple<object, string>(value, null);

            OnPropertyChanged(propertySelector);
        }

        protected TProp GetValue<TProp>(Expression<Func<TProp>> propertySelector)
        {
            string propertyName = GetPropertyName(propertySelector);

            return GetValue<TProp>(propertyName);
        }

        protected TProp GetValue<TProp>(string propertyName)
        {
            // Throws InvalidCastException if the cached value is not a TProp, and
            // NullReferenceException if it is null and TProp is a value type.
            return (TProp)GetValue(propertyName).Item1;
        }

        private Tuple<object, string> GetValue(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
                throw new ArgumentException("Invalid property name", propertyName);

            Tuple<object, string> value;
            if (propValuesErrors.TryGetValue(propertyName, out value))
                return value;

            // On the first read the value is taken from the property descriptor and cached, so
            // later reads return the cached value even if the backing field changes elsewhere.
            var propDesc = TypeDescriptor.GetProperties(GetType()).Find(propertyName, false);
            if (propDesc == null)
                throw new ArgumentException("Invalid property name", propertyName);

            value = new Tuple<object, string>(propDesc.GetValue(this), null);
            propValuesErrors.Add(propertyName, value);
            return value;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the BaseEntity class.
        /// </summary>
        protected BaseEntity()
        {
            // Every new instance gets a distinct ID; deserialization overwrites it with the ID
            // attribute from the XML.
            id = Guid.NewGuid();
        }
        #endregion

        #region Meridian Internals

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires the PropertyChanged event using the provided property name.
        /// </summary>
        /// <typeparam name="TEntity">The type of the property.</typeparam>
        /// <param name="propertyExpression">The property expression.</param>
        protected virtual void OnPropertyChanged<TEntity>(Expression<Func<TEntity>> propertyExpression)
        {
            PropertyChanged.Raise(propertyExpression);
        }

        /// <summary>
        /// Fires the PropertyChanged event for the given property expressions.
        /// </summary>
        /// <typeparam name="TEntity">The type of the property.</typeparam>
        /// <param name="propertyExpressions">The property expressions.</param>
        protected virtual void OnPropertyChanged<TEntity>(params Expression<Func<TEntity>>[] propertyExpressions)
        {
            PropertyChanged.Raise(propertyExpressions);
        }

        /// <summary>
        /// Occurs when a property value is changing.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Fires the PropertyChanging event using the provided property name.
        /// </summary>
        /// <typeparam name="TEntity">The type of the property.</typeparam>
        /// <param name="propertyExpression">The property expression.</param>
        protected virtual void OnPropertyChanging<TEntity>(Expression<Func<TEntity>> propertyExpression)
        {
            PropertyChanging.Raise(propertyExpression);
        }

        /// <summary>
        /// Fires the PropertyChanging event for the given property expressions.
        /// </summary>
        /// <typeparam name="TEntity">The type of the property.</typeparam>
        /// <param name="propertyExpressions">The property expressions.</param>
        protected virtual void OnPropertyChanging<TEntity>(params Expression<Func<TEntity>>[] propertyExpressions)
        {
            PropertyChanging.Raise(propertyExpressions);
        }

        /// <summary>
        /// Gets the property name from a provided expression.
        /// </summary>
        /// <param name="expression">The expression.</param>
        /// <returns></returns>
        private static string GetPropertyName(LambdaExpression expression)
        {
            // Only direct member access lambdas like () => Name are accepted; anything else throws
            // InvalidOperationException.
            var memberExpression = expression.Body as MemberExpression;
            if (memberExpression == null) throw new InvalidOperationException();
            return memberExpression.Member.Name;
        }

        // The Unique identifier for the current entity
        private Guid id = Guid.Empty;

        #endregion

        #region Validation support IDataErrorInfo

        /// <summary>
        /// Stores the base entity's collection to which this BaseEntity belongs.
        /// </summary>
        private BaseEntityCollection<T> parentCollection;

        #region IEditableObject Interface

        /// <summary>
        /// Gets/Saves the in-memory collection object created from a copy before the client object is changed for later referene.
        /// </summary>
        protected Memento<T> Memento { get; set; }

        /// <summary>
        /// Begins the edit.
        /// </summary>
        public void BeginEdit()
        {
            // Only the first BeginEdit snapshots state, so nested BeginEdit calls keep the
            // outermost snapshot.
            if (Memento == null)
            {
                this.Memento = new Memento<T>(this as T);
            }
        }

        /// <summary>
        /// Cancels the edit.
        /// </summary>
        public void CancelEdit()
        {
            if (Memento != null)
            {
                // The memento is not cleared here, so a later CancelEdit restores the same
                // snapshot again until EndEdit runs.
                Memento.Restore(this as T);
            }
        }

        /// <summary>
        /// Ends the edit.
        /// </summary>
        public void EndEdit()
        {
            Memento = null;
        }
        #endregion
        #endregion

        #region Implementation of ICloneable
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A copy of the current object.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public virtual object Clone()
        {
            // Shallow copy: the clone gets its own copy of the error cache, shares the parent
            // collection and memento, and its ID equals the source's.
            var clone = (BaseEntity<T>)MemberwiseClone();
            clone.propValuesErrors = new Dictionary<string, Tuple<object, string>>(propValuesErrors);
            return clone;
        }

        /// <summary>
        /// Copies the current element to the destination element.
        /// </summary>
        /// <param name="destinationEntity">The destination entity.</param>
        public virtual void CopyTo(T destinationEntity)
        {
            // Copies every writable public property, including ID, IsSelected and Collection, so
            // the destination ends up with the source's identity.
            foreach (PropertyInfo propInfo in typeof(T).GetProperties())
            {
                if (propInfo.CanWrite)
                {
                    var propValue = propInfo.GetValue(this);
                    propInfo.SetValue(destinationEntity, propValue);
                }
            }
        }
        #endregion

        #region Colors for Symbols

        /// <summary>
        /// Returns all public property info's which have a "Display" Category attribute
        /// </summary>
        /// <returns></returns>
        public static List<PropertyInfo> GetDisplayProperties()
        {
            // Properties without a CategoryAttribute default to the "Misc" category, so only those
            // explicitly marked "Display" survive the filter.
            return TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>()
                .Select(pd => new { pd, attributes = pd.Attributes })
                .Select(a => new { a, catAttribute = (System.ComponentModel.CategoryAttribute)a.attributes[typeof(System.ComponentModel.CategoryAttribute)] })
                .Where(a => a.catAttribute.Category == "Display").Select(a => a.a.pd)
                .Select(pd => pd.ComponentType.GetProperty(pd.Name)).ToList();
        }

        #endregion

        #region Serialization / Deserialization

        /// <summary>
        /// Loads an entity from the specified file.
        /// </summary>
        /// <param name="filename">The filename to load</param>
        /// <returns></returns>
        public static TBase LoadFromFile<TBase>(string filename) where TBase : BaseEntity<T>
        {
            TBase entity;

            XmlReader stream = null;
            try
            {
                var serializer = new XmlSerializer(typeof(TBase));
                // DTD processing is prohibited, so a file containing a DTD fails to load instead
                // of being expanded.
                stream = new XmlTextReader(filename) { DtdProcessing = DtdProcessing.Prohibit };
                entity = (TBase)serializer.Deserialize(stream);
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }

            return entity;
        }

        /// <summary>
        /// Saves an entity to the specified file.
        /// </summary>
        /// <param name="filename">The file to save to.</param>
        public bool Save<TBase>(string filename)
        {
            System.IO.TextWriter streamWriter = null;
            try
            {
                // The serializer is built for TBase, not the runtime type, so TBase must be this
                // entity's type or a base the serializer accepts.
                var serializer = new XmlSerializer(typeof(TBase));
                streamWriter = new System.IO.StreamWriter(filename);
                serializer.Serialize(streamWriter, this);
            }
            finally
            {
                if (streamWriter != null)
                {
                    streamWriter.Close();
                }
            }

            return true;
        }

        #endregion

        public virtual int CompareTo(T other)
        {
            // Ordering is by ID only, so sorted order is stable but unrelated to any displayed
            // value; a null other throws NullReferenceException.
            return ID.CompareTo(other.ID);
        }

        public virtual int CompareTo(object obj)
        {
            // Objects of any other type compare as equal (0) rather than throwing.
            return obj is T ? ID.CompareTo(((T)obj).ID) : 0;
        }

    } // End of Class BaseEntity
}
