// Stand-in for the PayPal .NET SDK (namespaces PayPal and PayPal.Api), which no registry here
// serves. Only the members that 005's PayPalClient calls. Billing is not rebuilt: the stand-in
// answers unpaid (no approval link, execution fails, agreements inactive, the card vault refuses)
// until a test's own call sets StandIn.Paid.
namespace PayPal
{
    using System;

    public class PayPalException : Exception
    {
        public PayPalException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The stand-in's only switch. Nothing in the product sets it; a test may, to follow the paid
    /// path.
    /// </summary>
    public static class StandIn
    {
        public static bool Paid { get; set; }
    }
}

namespace PayPal.Api
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Newtonsoft.Json;

    public class APIContext
    {
        public APIContext(string accessToken)
        {
            AccessToken = accessToken;
        }

        public string AccessToken { get; private set; }
        public Dictionary<string, string> Config { get; set; }
        public Dictionary<string, string> HTTPHeaders { get; set; }
    }

    public class OAuthTokenCredential
    {
        public OAuthTokenCredential(string clientId, string clientSecret, Dictionary<string, string> config)
        {
        }

        public string GetAccessToken()
        {
            return "Bearer " + Guid.NewGuid().ToString("N");
        }
    }

    public class CreditCardList
    {
        public List<CreditCard> items { get; set; }
    }

    public class CreditCard
    {
        public string id { get; set; }
        public string number { get; set; }
        public string type { get; set; }
        public int expire_month { get; set; }
        public int expire_year { get; set; }
        public string cvv2 { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }

        public static CreditCardList List(APIContext apiContext)
        {
            return new CreditCardList { items = new List<CreditCard>() };
        }

        public static CreditCard Get(APIContext apiContext, string creditCardId)
        {
            throw new PayPalException("The card vault is not available.");
        }

        public CreditCard Create(APIContext apiContext)
        {
            throw new PayPalException("The card vault is not available.");
        }

        public void Delete(APIContext apiContext)
        {
            throw new PayPalException("The card vault is not available.");
        }

        public string ConvertToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    public class CreditCardToken
    {
        public string credit_card_id { get; set; }
    }

    public class FundingInstrument
    {
        public CreditCard credit_card { get; set; }
        public CreditCardToken credit_card_token { get; set; }
    }

    public class Item
    {
        public string quantity { get; set; }
        public string name { get; set; }
        public string price { get; set; }
        public string currency { get; set; }
        public string description { get; set; }
        public string tax { get; set; }
    }

    public class ItemList
    {
        public List<Item> items { get; set; }
    }

    public class Details
    {
        public string shipping { get; set; }
        public string tax { get; set; }
        public string subtotal { get; set; }
    }

    public class Amount
    {
        public string currency { get; set; }
        public Details details { get; set; }
        public string total { get; set; }
    }

    public class Transaction
    {
        public Amount amount { get; set; }
        public string description { get; set; }
        public ItemList item_list { get; set; }
    }

    public class Payer
    {
        public string payment_method { get; set; }
        public List<FundingInstrument> funding_instruments { get; set; }
    }

    public class RedirectUrls
    {
        public string return_url { get; set; }
        public string cancel_url { get; set; }
    }

    public class Links
    {
        public string rel { get; set; }
        public string href { get; set; }
    }

    public class PaymentExecution
    {
        public string payer_id { get; set; }
    }

    public class Payment
    {
        private static readonly Dictionary<string, Payment> Created = new Dictionary<string, Payment>();

        public string id { get; set; }
        public string state { get; set; }
        public string token { get; set; }
        public string create_time { get; set; }
        public string intent { get; set; }
        public Payer payer { get; set; }
        public List<Transaction> transactions { get; set; }
        public RedirectUrls redirect_urls { get; set; }
        public List<Links> links { get; set; }

        public static Payment Get(APIContext apiContext, string paymentId)
        {
            Payment payment;
            if (paymentId == null || !Created.TryGetValue(paymentId, out payment))
            {
                throw new PayPalException("Payment not found: " + paymentId);
            }
            return payment;
        }

        /// <summary>
        /// Records the payment as created; only a paid stand-in adds the approval link.
        /// </summary>
        public Payment Create(APIContext apiContext)
        {
            id = "PAY-" + Guid.NewGuid().ToString("N");
            token = "EC-" + Guid.NewGuid().ToString("N").Substring(0, 17).ToUpperInvariant();
            state = "created";
            create_time = DateTime.UtcNow.ToString("s", CultureInfo.InvariantCulture) + "Z";
            links = new List<Links>();
            if (StandIn.Paid && redirect_urls != null)
            {
                links.Add(new Links { rel = "approval_url", href = redirect_urls.return_url + "?token=" + token });
            }
            Created[id] = this;
            return this;
        }

        public Payment Execute(APIContext apiContext, PaymentExecution paymentExecution)
        {
            state = StandIn.Paid ? "approved" : "failed";
            return this;
        }
    }

    public class Plan
    {
        public string state { get; set; }
    }

    public class Agreement
    {
        public string id { get; set; }
        public Plan plan { get; set; }

        public static Agreement Get(APIContext apiContext, string agreementId)
        {
            return new Agreement { id = agreementId, plan = new Plan { state = StandIn.Paid ? "ACTIVE" : "INACTIVE" } };
        }
    }
}
