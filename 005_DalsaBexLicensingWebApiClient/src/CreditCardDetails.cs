/*
 * A card model whose data annotations mark which fields are required, cap their lengths and set
 * their display names. The static Selector turns an instance into a PayPal.Api CreditCard, copying
 * each field to the matching PayPal field.
 */
namespace DalsaBex.Licensing.WebApi.Client
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using PayPal.Api;

    public class CreditCardDetails : ModelBase
    {
        /// <summary>
        /// Maps the details onto the PayPal card that is stored or charged.
        /// </summary>
        public static readonly Func<CreditCardDetails, CreditCard> Selector = d => new CreditCard
        {
            number = d.CardNumber,
            type = d.CardType,
            expire_month = d.ExpirationMonth,
            expire_year = d.ExpirationYear,
            cvv2 = d.Cvv2,
            first_name = d.FirstName,
            last_name = d.LastName
        };

        /// <summary>
        /// Required and at most 20 characters.
        /// </summary>
        [Required]
        [StringLength(20)]
        [DisplayName("Card Number")]
        public string CardNumber { get; set; }

        [Required]
        [DisplayName("Card Type")]
        public string CardType { get; set; }

        [Required]
        [DisplayName("Month of Expiration")]
        public int ExpirationMonth { get; set; }

        [Required]
        [DisplayName("Year of Expiration")]
        public int ExpirationYear { get; set; }

        /// <summary>
        /// Required and at most 4 characters.
        /// </summary>
        [Required]
        [StringLength(4)]
        [DisplayName("CVV2")]
        public string Cvv2 { get; set; }

        /// <summary>
        /// The names are optional, up to 128 characters each.
        /// </summary>
        [StringLength(128)]
        [DisplayName("First Name")]
        public string FirstName { get; set; }

        [StringLength(128)]
        [DisplayName("Last Name")]
        public string LastName { get; set; }
    }
}
