/*
 * One priced product line within a subscription, with its own status, billing period and next
 * payment date.
 */
namespace DalsaBex.Licensing.WebApi.Client
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class SubscriptionKey : ModelBase
    {
        [Key]
        public Guid Id { get; set; }

        [Required]
        public Guid ProductCode { get; set; }

        public Statuses Status { get; set; }

        [Required]
        public Guid UserId { get; set; }

        [Required]
        public double UnitPrice { get; set; }

        [Required]
        public Periods Period { get; set; }

        [Required]
        public DateTime NextPayment { get; set; }

        /// <summary>
        /// On these nullable Guids, Required fails when the value is null. On ProductCode, UserId,
        /// UnitPrice and NextPayment it is met by any value, since those types are never null.
        /// </summary>
        [Required]
        public Guid? SubscriptionUserId { get; set; }

        [Required]
        public Guid? SubscriptionId { get; set; }
    }
}
