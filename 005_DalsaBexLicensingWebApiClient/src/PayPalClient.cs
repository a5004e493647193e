/*
 * Wraps the PayPal REST SDK for card vaulting, direct card payments, redirect checkout and billing
 * agreement lookups. Every call builds a fresh APIContext through GetApiContext, which reuses one
 * access token fetched on first use per instance and the shared static PayPalConfig. Card payments
 * and the redirect flow both go through the private CreatePayment, which turns CartItems into a
 * single sale transaction. The redirect flow needs its calls in order: StartPayment creates the
 * payment and returns the approval URL, the buyer approves it, then CompletePayment executes it
 * with the payer id. Depending on the method, failures surface as null results, retMsg text,
 * console output or thrown exceptions.
 */
namespace DalsaBex.Licensing.WebApi.Client
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using PayPal;
    using PayPal.Api;

    public class PayPalClient
    {
        /// <summary>
        /// This dictionary is passed both to the OAuth token request and to every APIContext, so a
        /// change here affects all calls. The mode entry selects the live environment.
        /// </summary>
        private static readonly Dictionary<string, string> PayPalConfig =
            new Dictionary<string, string>
                {
                    {
                        "mode",
                        "live"
                    },
                    {
                        "connectionTimeout",
                        "360000"
                    },
                    {
                        "requestRetries",
                        "1"
                    },
                    {
                        "clientId",
                        "YOUR_PAYPAL_CLIENT_ID"
                    },
                    {
                        "clientSecret",
                        "YOUR_PAYPAL_CLIENT_SECRET"
                    }
                };

        /// <summary>
        /// Prefix for the checkout return and cancel URLs. Paths are appended without a separator,
        /// so the value needs a trailing '/' for "Shop/Checkout/CheckoutReview" to land under it.
        /// </summary>
        private readonly string webappbaseurl;
        private string accessToken;
        public PayPalClient(string webappbaseurl)
        {
            this.webappbaseurl = webappbaseurl;
        }

        /// <summary>
        /// Fetches the token on first read and caches it in accessToken. Nothing in this class
        /// clears the cache, so the same token serves the instance for its whole lifetime.
        /// </summary>
        private string AccessToken
        {
            get
            {
                return accessToken = accessToken ?? GetAccessToken();
            }
        }

        /// <summary>
        /// Cart line used to build PayPal items and HTML rows. It does not derive from ModelBase,
        /// so it has no Validate method of its own.
        /// </summary>
        public class CartItem
        {
            [DisplayName("Item Name")]
            [Required(ErrorMessage = "Item Name is required")]
            public string Name { get; set; }

            [DisplayName("Unit Price")]
            [Required(ErrorMessage = "Price is required")]
            [Range(0.01, 999999.99)]
            public double UnitPrice { get; set; }

            [DisplayName("Quantity")]
            [Required(ErrorMessage = "Quantity is required")]
            [Range(1, 9999)]
            public int? Quantity { get; set; }

            [DisplayName("Description")]
            public string Description { get; set; }

            /// <summary>
            /// Name and description are cut to 100 characters. The price is formatted with the
            /// invariant culture to two decimals, e.g. 19.5 becomes "19.50". A null Quantity
            /// becomes an empty string. Currency and tax are fixed at USD and zero.
            /// </summary>
            public Item ToItem()
            {
                return new Item
                {
                    quantity = Quantity.ToString(),
                    name = Name.Truncate(100),
                    price = UnitPrice.ToString("0.00", CultureInfo.InvariantCulture),
                    currency = "USD",
                    description = Description.Truncate(100),
                    tax = "0.00"
                };
            }

            /// <summary>
            /// Builds one HTML table row, with name and description HTML-encoded. The price uses
            /// the current culture's currency format, so its symbol can differ from the USD
            /// actually charged.
            /// </summary>
            public string ToHtml()
            {
                var sb = new StringBuilder();
                sb.AppendLine("<tr>");
                sb.AppendFormat("<td>{0}</td>", System.Net.WebUtility.HtmlEncode(Name));
                sb.AppendFormat("<td>{0}</td>", System.Net.WebUtility.HtmlEncode(Description));
                sb.AppendFormat("<td>{0}</td>", Quantity);
                sb.AppendFormat("<td>{0:C}</td>", UnitPrice);
                sb.AppendLine("</tr>");
                return sb.ToString();
            }
        }

        /// <summary>
        /// Any exception is written to the console and turned into null, so callers must tell null
        /// (failure) apart from an empty list.
        /// </summary>
        public List<CreditCard> GetCards()
        {
            try
            {
                var cards = CreditCard.List(this.GetApiContext());
                return cards.items;
            }
            catch (PayPalException pe)
            {
                Console.WriteLine("Error: " + pe.Message);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Follows the same pattern as GetCards: null means the lookup failed.
        /// </summary>
        public CreditCard GetStoreCreditCard(string cardId)
        {
            try
            {
                CreditCard d = CreditCard.Get(this.GetApiContext(), cardId);
                return d;
            }
            catch (PayPalException pe)
            {
                Console.WriteLine("Error: " + pe.Message);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Returns the vault id of the new card. On failure it returns null, and retMsg holds the
        /// error message plus the card's JSON. retMsg stays "Success" only when Create succeeds.
        /// </summary>
        public string StoreCreditCard(CreditCardDetails creditCardDetails, out string retMsg)
        {
            retMsg = "Success";

            CreditCard ccd = CreditCardDetails.Selector(creditCardDetails);
            var apiContext = this.GetApiContext();

            try
            {
                return ccd.Create(apiContext).id;
            }
            catch (PayPalException pe)
            {
                string json = ccd.ConvertToJson();
                retMsg = string.Format("Error: {0}; Data: {1}", pe.Message, json);
            }
            catch (Exception ex)
            {
                string json = ccd.ConvertToJson();
                retMsg = string.Format("Error: {0}; Data: {1}", ex.Message, json);
            }

            return null;
        }

        /// <summary>
        /// Fetches the card first, then deletes it. Only PayPalException is turned into false;
        /// other exceptions reach the caller.
        /// </summary>
        public bool DeleteCreditCardFromVault(string creditCardId, out string retMsg)
        {
            try
            {
                var apiContext = this.GetApiContext();
                CreditCard ccd = CreditCard.Get(apiContext, creditCardId);
                ccd.Delete(apiContext);
            }
            catch (PayPalException pe)
            {
                retMsg = "Error: " + pe.Message;
                return false;
            }

            retMsg = "Success";
            return true;
        }

        /// <summary>
        /// Charges a card already stored in the vault by referencing its id through a
        /// CreditCardToken.
        /// </summary>
        public Payment CreatePayment(IEnumerable<CartItem> items, string creditCardId, ref string retMsg)
        {
            var token = new CreditCardToken { credit_card_id = creditCardId };
            var fundInstrument = new FundingInstrument { credit_card_token = token };
            var payment = this.CreatePayment(items, fundInstrument, ref retMsg);

            return payment;
        }

        /// <summary>
        /// Charges card details directly, without storing them, after converting them with
        /// CreditCardDetails.Selector.
        /// </summary>
        public Payment CreatePayment(IEnumerable<CartItem> items, CreditCardDetails creditCard, ref string retMsg)
        {
            CreditCard ccd = CreditCardDetails.Selector(creditCard);
            var fundInstrument = new FundingInstrument { credit_card = ccd };
            var payment = this.CreatePayment(items, fundInstrument, ref retMsg);
            return payment;
        }

        /// <summary>
        /// Shared by both card overloads. It uses the credit_card method, a fixed order description
        /// and no redirect URLs, so no approval step follows. retMsg is passed through untouched.
        /// </summary>
        private Payment CreatePayment(IEnumerable<CartItem> items, FundingInstrument fundInstrument, ref string retMsg)
        {
            const string OrderDescription = "Meridian Series Express Checkout";
            var fundingInstrumentList = new List<FundingInstrument> { fundInstrument };

            Payment payment = this.CreatePayment(PaymentMethod.credit_card, items, OrderDescription, null, null, fundingInstrumentList);

            return payment;
        }

        /// <summary>
        /// First step of the redirect checkout. It creates a paypal-method payment whose return and
        /// cancel URLs point back into the web app. On success it sets token and paymentId, and
        /// retMsg carries the approval_url link rather than a message. It returns true only when
        /// that link is present.
        /// </summary>
        public bool StartPayment(IEnumerable<CartItem> items, ref string token, out string paymentId, ref string retMsg)
        {
            string returnUrl = this.webappbaseurl + "Shop/Checkout/CheckoutReview";
            string cancelUrl = this.webappbaseurl + "Shop/Checkout/CheckoutCancel";

            const string OrderDescription = "Meridian Series Express Checkout";
            paymentId = string.Empty;
            Payment payment = this.CreatePayment(PaymentMethod.paypal, items, OrderDescription, returnUrl, cancelUrl);
            if (payment == null)
            {
                return false;
            }

            var d = Convert.ToDateTime(payment.create_time);
            d.ToString("yyyy-MM-dd hh:mm:ss.FFFFF");

            token = payment.token;
            paymentId = payment.id;

            Links ppLink = payment.links.FirstOrDefault(x => x.rel == "approval_url");
            retMsg = ppLink != null ? ppLink.href : null;

            return ppLink != null;
        }
        /// <summary>
        /// Reads the payment back by id. SDK exceptions are not caught here.
        /// </summary>
        public bool GetCheckoutDetails(string paymentId, out Payment payment)
        {
            var apiContext = this.GetApiContext();
            payment = Payment.Get(apiContext, paymentId);

            return payment != null;
        }

        /// <summary>
        /// Executes an approved redirect payment for the given payer id. retMsg receives the
        /// resulting payment state, and transactionId receives the payment's id. It returns true
        /// whenever no exception is thrown, so failures arrive as exceptions.
        /// </summary>
        public bool CompletePayment(
            string finalPaymentAmount,
            string token,
            string paymentId,
            string payerId,
            out string transactionId,
            out string retMsg)
        {
            var apiContext = this.GetApiContext();
            var paymentExecution = new PaymentExecution
            {
                payer_id = payerId
            };

            Payment payment = Payment.Get(apiContext, paymentId);
            payment = payment.Execute(apiContext, paymentExecution);

            retMsg = payment.state;
            transactionId = payment.id;

            return true;
        }

        /// <summary>
        /// Loads the billing agreement by profile id and puts its plan's state in message. It
        /// returns true unless an exception propagates.
        /// </summary>
        public bool GetBillingPlanStatus(string profileId, out string message)
        {
            Agreement ag = Agreement.Get(this.GetApiContext(), profileId);

            message = ag.plan.state;

            return true;
        }

        /// <summary>
        /// Static, so it reads only PayPalConfig; the per-instance caching happens in AccessToken.
        /// </summary>
        private static string GetAccessToken()
        {
            // ###AccessToken
            // Retrieve the access token from
            // OAuthTokenCredential by passing in
            // ClientID and ClientSecret
            // It is not mandatory to generate Access Token on a per call basis.
            // Typically the access token can be generated once and
            // reused within the expiry window
            string clientId = PayPalConfig["clientId"];
            string secret = PayPalConfig["clientSecret"];
            string accessToken = new OAuthTokenCredential(clientId, secret, PayPalConfig).GetAccessToken();
            return accessToken;
        }

        /// <summary>
        /// Creates a new context on each call, carrying the cached token and the shared config. It
        /// makes sure HTTPHeaders is an empty dictionary rather than null.
        /// </summary>
        private APIContext GetApiContext()
        {
            var apiContext = new APIContext(this.AccessToken) { Config = PayPalConfig };
            if (apiContext.HTTPHeaders == null)
            {
                apiContext.HTTPHeaders = new Dictionary<string, string>();
            }
            return apiContext;
        }

        /// <summary>
        /// Sums quantity times unit price into the subtotal, with shipping and tax fixed at zero so
        /// the total equals the subtotal. It then sends one sale transaction and returns the
        /// created payment; SDK exceptions propagate. Example: items of 2 × 9.99 and 1 × 5.00 give
        /// a subtotal and total of "24.98".
        /// </summary>
        private Payment CreatePayment(
            PaymentMethod paymentMethod,
            IEnumerable<CartItem> cartItems,
            string orderDescription,
            string returnUrl,
            string cancelUrl,
            List<FundingInstrument> fundingInstrumentList = null)
        {
            var apiContext = this.GetApiContext();

            double total = 0;
            var itemList = new List<Item>();

            foreach (var cartItem in cartItems)
            {
                itemList.Add(cartItem.ToItem());
                total += Convert.ToDouble(cartItem.Quantity) * cartItem.UnitPrice;
            }

            var details = new Details
            {
                shipping = "0",
                tax = "0",
                subtotal = total.ToString("0.00", CultureInfo.InvariantCulture)
            };

            // Tax and shipping are parsed back from their strings and added to the unrounded total
            // before formatting.
            double finalTotal = Convert.ToDouble(details.tax)
                                + Convert.ToDouble(details.shipping)
                                + Convert.ToDouble(total);

            var amount = new Amount
            {
                currency = "USD",
                details = details,
                total = finalTotal.ToString("0.00", CultureInfo.InvariantCulture)
            };

            var transaction = new Transaction
            {
                amount = amount,
                description = orderDescription,
                item_list = new ItemList { items = itemList }
            };

            var transactionList = new List<Transaction> { transaction };

            // The enum member name becomes the payment_method string, e.g. PaymentMethod.paypal
            // gives "paypal".
            var payer = new Payer { payment_method = paymentMethod.ToString() };
            // Only the card payments pass funding instruments; the redirect flow leaves funding to
            // the approval step.
            if (fundingInstrumentList != null)
            {
                payer.funding_instruments = fundingInstrumentList;
            }

            // Intent "sale" captures the funds immediately rather than only authorizing them.
            var payObj = new Payment
            {
                intent = "sale",
                payer = payer,
                transactions = transactionList
            };

            // Redirect URLs are attached only when a return URL is given, which in this class
            // happens only from StartPayment.
            if (returnUrl.IsNullOrWhiteSpace() == false)
            {
                payObj.redirect_urls = new RedirectUrls { return_url = returnUrl, cancel_url = cancelUrl };
            }

            Payment pymnt = payObj.Create(apiContext);

            return pymnt;
        }

        /// <summary>
        /// Member names are lowercase because their ToString output is sent to the API as is.
        /// </summary>
        public enum PaymentMethod
        {
            credit_card,
            paypal
        }
    }
}
