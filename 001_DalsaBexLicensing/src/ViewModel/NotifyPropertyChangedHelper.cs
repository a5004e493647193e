using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace DalsaBex.Licensing.ViewModel
{
    public static class NotifyPropertyChangedHelper
    {
        /// <summary>
        /// Only accepts lambdas of the form () =&gt; this.Property, whose target is a captured
        /// constant; the sender is taken from that constant.
        /// </summary>
        public static void Raise<T>(this PropertyChangedEventHandler handler, Expression<Func<T>> propertyExpression)
        {
            // quit if no one is listening
            if (handler == null) return;

            // verify we have a member expression
            var memberExpr = propertyExpression.Body as MemberExpression;
            if (memberExpr == null)
                throw new ArgumentException("'propertyExpression' should be a member expression");

            // verify we have a constant expression
            var constExpr = memberExpr.Expression as ConstantExpression;
            if (constExpr == null)
                throw new ArgumentException("'propertyExpression' body should be a constant expression");

            // get the object that has the property
            var obj = Expression.Lambda(constExpr).Compile().DynamicInvoke();

            // raise the property changed event.
            var args = new PropertyChangedEventArgs(memberExpr.Member.Name);
            handler(obj, args);
        }

        public static void Raise<T>(this PropertyChangedEventHandler handler, params Expression<Func<T>>[] propertyExpressions)
        {
            // Raises one event for each expression, in the order given.
            foreach (var propertyExpression in propertyExpressions)
            {
                handler.Raise(propertyExpression);
            }
        }
    }
}
