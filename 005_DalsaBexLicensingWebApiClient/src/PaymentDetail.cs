/*
 * Holds the stored-card reference and expiry date for a subscription payment, checked through
 * ModelBase.Validate.
 */
namespace DalsaBex.Licensing.WebApi.Client
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public class PaymentDetail : ModelBase
    {
        public Guid Id { get; set; }

        [Required]
        [StringLength(128)]
        [DisplayName("Credit Card Id")]
        public string CreditCardId { get; set; }

        /// <summary>
        /// Required is met by any int, including 0, since an int is never null. No range is checked
        /// for the month or the year.
        /// </summary>
        [Required]
        [DisplayName("Month of Expiration")]
        public int ExpirationMonth { get; set; }

        [Required]
        [DisplayName("Year of Expiration")]
        public int ExpirationYear { get; set; }

        [StringLength(128)]
        [DisplayName("First Name")]
        public string FirstName { get; set; }

        [StringLength(128)]
        [DisplayName("Last Name")]
        public string LastName { get; set; }
    }
}
