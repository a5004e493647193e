using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// Stellt einen Helfer für das Auslösen von PropertyChanging-Ereignissen bereit.
    /// </summary>
    public static class NotifyPropertyChangingHelper
    {
        /// <summary>
        /// Called when [property changing].
        /// </summary>
        /// <typeparam name="T">The typ of the property.</typeparam>
        /// <param name="handler">The handler.</param>
        /// <param name="propertyExpression">The property expression.</param>
        /// <exception cref="System.ArgumentException">
        /// 'propertyExpression' should be a member expression
        /// </exception>
        public static void Raise<T>(this PropertyChangingEventHandler handler, Expression<Func<T>> propertyExpression)
        {
            // With no subscribers, nothing is checked or compiled, so invalid expressions go
            // unnoticed until someone subscribes.
            if (handler != null)
            {
                var constantMemberExpression = propertyExpression.Body as MemberExpression;
                if (constantMemberExpression == null) throw new ArgumentException("'propertyExpression' should be a member expression");
                var constantExpression = constantMemberExpression.Expression as ConstantExpression;
                // The member must be read from a captured constant (the closure object), since its
                // value becomes the sender.
                if (constantExpression == null) throw new ArgumentException("'propertyExpression' body should be a constant expression");

                // Compiling a lambda per raise is costly; the result is the closure's captured
                // object, not necessarily the entity itself.
                object sender = Expression.Lambda(constantExpression).Compile().DynamicInvoke();
                var arg = new PropertyChangingEventArgs(constantMemberExpression.Member.Name);
                handler(sender, arg);
            }
        }

        /// <summary>
        /// Invokes a handler with the info for a property changing to a
        /// different value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="handler">The handler.</param>
        /// <param name="propertyExpressions">The property expressions.</param>
        public static void Raise<T>(this PropertyChangingEventHandler handler, params Expression<Func<T>>[] propertyExpressions)
        {
            // Raises one event per expression in order; a null handler is passed through to the
            // single-expression overload, which does nothing.
            foreach (var propertyExpression in propertyExpressions)
            {
                handler.Raise(propertyExpression);
            }
        }
    }
}
