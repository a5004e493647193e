using System.ComponentModel;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// Raised before a property changes, with the old and the new value; a handler that sets
    /// Cancel keeps the old value.
    /// </summary>
    public class PropertyChangingValidateEventArgs<T> : PropertyChangingEventArgs
    {
        public PropertyChangingValidateEventArgs(string propertyName, T oldValue, T newValue)
            : base(propertyName)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public T OldValue { get; private set; }

        public T NewValue { get; private set; }

        public bool Cancel { get; set; }
    }
}
