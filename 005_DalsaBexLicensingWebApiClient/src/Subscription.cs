/*
 * Subscription record tying a user and email address to a payment detail and a list of
 * subscription keys.
 */
namespace DalsaBex.Licensing.WebApi.Client
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class Subscription : ModelBase
    {
        [Key]
        public Guid Id { get; set; }

        [Required]
        public Guid UserId { get; set; }

        /// <summary>
        /// Validate rejects a missing or malformed address.
        /// </summary>
        [Required]
        [EmailAddress]
        public string Email { get; set; }

        public Statuses Status { get; set; }
        public DateTime OrderDate { get; set; }
        /// <summary>
        /// Has no setter and always returns Monthly, whatever the stored data holds.
        /// </summary>
        public Periods Period { get { return Periods.Monthly; } }
        public DateTime NextPayment { get; set; }
        public string PaymentError { get; set; }
        public virtual PaymentDetail Payment { get; set; }
        public virtual List<SubscriptionKey> SubscriptionKeys { get; set; }
    }
}
