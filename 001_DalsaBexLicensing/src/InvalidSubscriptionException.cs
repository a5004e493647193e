using System;

namespace DalsaBex.Licensing
{
    /// <summary>
    /// The licensing service knows the account but has no active subscription for the product.
    /// </summary>
    public class InvalidSubscriptionException : Exception
    {
        public InvalidSubscriptionException(String message) : base(message)
        {
        }
    }
}
