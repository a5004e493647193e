using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// Helps to raise PropertyChanged event and avoid magic strings in the property setters
    /// </summary>
    public static class NotifyPropertyChangedHelper
    {
        #region Extended methods

        /// <summary>
        /// Raises PropertyChanged event.
        /// </summary>
        /// <typeparam name="T">Type of the property</typeparam>
        /// <param name="handler"></param>
        /// <param name="propertyExpression">Source property expression</param>
        public static void Raise<T>(this PropertyChangedEventHandler handler, Expression<Func<T>> propertyExpression)
        {
            // With no subscribers nothing is checked, so a malformed expression throws only while
            // someone is listening.
            if (handler == null)
                return; // If there aren't subscribers, don't do anything.

            var memberExpression = propertyExpression.Body as MemberExpression;
            if (memberExpression == null)
            {
                throw new ArgumentException("'propertyExpression' should be a member expression");
            }

            // The property owner must be a captured constant, as in () => Name inside an instance
            // member; it is evaluated to become the event sender.
            var constantExpression = memberExpression.Expression as ConstantExpression;
            if (constantExpression == null)
            {
                throw new ArgumentException("'propertyExpression' body should be a constant expression");
            }

            // Compiling a lambda on each raise is slow; this runs once for every notification.
            var target = Expression.Lambda(constantExpression).Compile().DynamicInvoke();

            var e = new PropertyChangedEventArgs(memberExpression.Member.Name);
            handler.Invoke(target, e);
        }

        /// <summary>
        /// Raises PropertyChanged event for multiple properties at the same time.
        /// </summary>
        /// <typeparam name="T">Type of the property</typeparam>
        /// <param name="handler"></param>
        /// <param name="propertyExpressions">Source property expressions</param>
        public static void Raise<T>(this PropertyChangedEventHandler handler, params Expression<Func<T>>[] propertyExpressions)
        {
            // Each property is raised in turn; a malformed expression stops the loop at that
            // point.
            foreach (var propertyExpression in propertyExpressions)
            {
                Raise(handler, propertyExpression);
            }
        }

        #endregion
    }
}
