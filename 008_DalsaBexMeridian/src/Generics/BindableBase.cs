#region Using Directives

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

#endregion

namespace DalsaBex.Meridian.Generics
{
    /// <summary>
    /// Base for data objects that tell listeners before and after a property changes; derived
    /// setters call the protected methods below.
    /// </summary>
    public abstract class BindableBase : INotifyPropertyChanging, INotifyPropertyChanged
    {

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;


        #endregion

        #region Methods

        /// <summary>
        /// Notifies all listeners of a property change, by name.
        /// </summary>
        /// <param name="propertyName">The name of the property which changed.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copy the delegate once, so a listener removed on another thread between the null
            // test and the call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;

            // With no listeners, return before building the event arguments.
            if (handler == null)
                return;

            PropertyChangedEventArgs args = new PropertyChangedEventArgs(propertyName);
            handler(this, args);
        }

        /// <summary>
        /// Notifies all listeners of a property change, by expression
        /// </summary>
        /// <typeparam name="T">The type of the property changing</typeparam>
        /// <param name="propertyExpression">An expression which identifies the property that is changed.</param>
        protected virtual void OnPropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            NotifyPropertyChangedHelper.Raise(PropertyChanged, propertyExpression);
        }

        /// <summary>
        /// Notifies all listeners for many property changes, by expression
        /// </summary>
        /// <typeparam name="T">The type of the properties changing</typeparam>
        /// <param name="propertyExpressions">A list of expressions which identify the properties that are changed.</param>
        protected virtual void OnPropertyChanged<T>(params Expression<Func<T>>[] propertyExpressions)
        {
            NotifyPropertyChangedHelper.Raise(PropertyChanged, propertyExpressions);
        }

        /// <summary>
        /// Unlike the change notice, this event has no by-name overload.
        /// </summary>
        protected virtual void OnPropertyChanging<TEntity>(Expression<Func<TEntity>> propertyExpression)
        {
            NotifyPropertyChangingHelper.Raise(PropertyChanging, propertyExpression);
        }

        /// <summary>
        /// Stores a new property value in its field and notifies the listeners before and after;
        /// an equal value changes nothing.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, Expression<Func<T>> propertyExpression)
        {
            if (Equals(field, value))
                return;

            OnPropertyChanging(propertyExpression);
            field = value;
            OnPropertyChanged(propertyExpression);
        }

        #endregion

    }
}
