/*
 * Records one payment made against a subscription. Id is its key, SubscriptionId is required, and
 * TransactionId holds at most 128 characters.
 */
namespace DalsaBex.Licensing.WebApi.Client
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class SubscriptionPayment : ModelBase
    {
        [Key]
        public Guid Id { get; set; }

        [Required]
        public Guid SubscriptionId { get; set; }

        public DateTime PaymentDate { get; set; }

        public double Amount { get; set; }

        [StringLength(128)]
        public string TransactionId { get; set; }

        public string Status { get; set; }
    }
}
