/*
 * Wraps the licensing service's subscription and subscription-key endpoints in async calls that
 * share one HttpClient. Subscriptions inherits WebClientBase. Its WebClient property builds the
 * client on first use from the configured service address, adds a bearer header if SecurityToken
 * is set, and keeps it until Dispose. A caller can get a token from the static GetApiToken, store
 * it in SecurityToken, and only then touch WebClient. Every create, update, cancel and assign call
 * throws on a non-success status, while GetSubscription and GetPaymentHistory return null.
 */
namespace DalsaBex.Licensing.WebApi.Client
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Security.Authentication;
    using System.Threading.Tasks;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Billing periods, numbered 0 to 3 in declaration order because no explicit values are given,
    /// so reordering the members changes those numbers.
    /// </summary>
    public enum Periods
    {
        Once,
        Monthly,
        Quarterly,
        Annual
    }

    /// <summary>
    /// Subscription states, numbered 0 to 2 in declaration order, so inserting a member shifts the
    /// numbers of the ones after it.
    /// </summary>
    public enum Statuses
    {
        Active,
        Deleted,
        Error
    }

    /// <summary>
    /// Each method sends one request through the inherited WebClient, using routes relative to its
    /// base address, apart from the two cancel methods, which build absolute URLs.
    /// </summary>
    public class Subscriptions : WebClientBase
    {
        /// <summary>
        /// Gets the subscription.
        /// </summary>
        /// <param name="user">The user.</param>
        [Obsolete("Use the Licensing.Data Library.")]
        public async Task<Subscription> GetSubscription(string user)
        {
            var response = await this.WebClient.GetAsync(string.Format("api/subscriptions/{0}", user));

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsAsync<Subscription>();
            }

            // Any non-success status, whether not found or a server error, gives the same null.
            return null;
        }

        /// <summary>
        /// Creates the specified subscription details.
        /// </summary>
        /// <param name="subscriptionDetails">The subscription details.</param>
        [Obsolete("Use the Licensing.Data Library.")]
        public async Task<Subscription> Create(Subscription subscriptionDetails)
        {
            var validationResults = subscriptionDetails.Validate();
            if (validationResults.Any())
            {
                // All validation messages are joined into one exception message with CRLF between
                // them, so failures "A" and "B" give "A\r\nB". Aggregate without a seed cannot
                // fail here, because Any() has just confirmed at least one element.
                throw new ArgumentException(validationResults.Select(e => e.ErrorMessage).Aggregate((current, next) => current + "\r\n" + next));
            }

            // Reached only when local validation passed, so invalid input never produces a
            // request.
            var response = await this.WebClient.PostAsJsonAsync("api/Subscriptions", subscriptionDetails);

            if (!response.IsSuccessStatusCode)
            {
                // The exception carries only the status reason phrase, not the response body.
                throw new Exception(response.ReasonPhrase);
            }

            var location = response.Headers.Location;
            // The result is the server's copy deserialized from the reply, so values the server
            // assigned appear in it; reassigning the parameter leaves the caller's own instance
            // unchanged.
            subscriptionDetails = await response.Content.ReadAsAsync<Subscription>();
            return subscriptionDetails;
        }

        [Obsolete("Use the Licensing.Data Library.")]
        public async Task<IEnumerable<SubscriptionPayment>> GetPaymentHistory(string userId)
        {
            // When StringExtension.IsNullOrEmpty reports the id as empty, no request is made, and
            // the null it returns matches the result of a failed request.
            if (StringExtension.IsNullOrEmpty(userId))
            {
                return null;
            }

            var restRoute = string.Format("api/subscriptions/{0}/payments", userId);
            var response = await this.WebClient.GetAsync(restRoute);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsAsync<IEnumerable<SubscriptionPayment>>();
            }

            return null;
        }

        /// <summary>
        /// Updates the subscription.
        /// </summary>
        /// <param name="userId">The userId.</param>
        /// <param name="subscriptionId">The subscription identifier.</param>
        /// <param name="emailAddress">The emailAddress.</param>
        /// <param name="payment">The payment.</param>
        [Obsolete("Use the Licensing.Data Library.")]
        public async Task<Subscription> Update(Guid? userId, Guid? subscriptionId, string emailAddress, PaymentDetail payment)
        {
            // A missing id returns null without a request, whereas invalid field values throw
            // after validation.
            if (!userId.HasValue || !subscriptionId.HasValue)
            {
                return null;
            }

            // Only these four properties are set; every other Subscription property keeps its
            // default value.
            var netSubscription = new Subscription { UserId = userId.Value, Id = subscriptionId.Value, Email = emailAddress, Payment = payment };
            var validationResults = netSubscription.Validate();
            if (validationResults.Any())
            {
                throw new ArgumentException(validationResults.Select(e => e.ErrorMessage).Aggregate((current, next) => current + "\r\n" + next));
            }

            // The PUT goes to the collection route, so the subscription is identified only by the
            // ids in the body.
            var response = await this.WebClient.PutAsJsonAsync("api/Subscriptions", netSubscription);

            if (!response.IsSuccessStatusCode)
            {
                throw new Exception(response.ReasonPhrase);
            }

            var location = response.Headers.Location;
            netSubscription = await response.Content.ReadAsAsync<Subscription>();
            return netSubscription;
        }

        /// <summary>
        /// Cancels the specified userId.
        /// </summary>
        /// <param name="userId">The userId.</param>
        /// <param name="id">The subscription identifier.</param>
        [Obsolete("Use the Licensing.Data Library.")]
        public async Task<bool> Cancel(Guid? userId, Guid? id)
        {
            // A missing id gives false without a request, and a failed request throws, so false
            // means only that an id was absent.
            if (!userId.HasValue || !id.HasValue)
            {
                return await Task.FromResult(false);
            }

            // The base address and route are joined as plain strings, so BaseAddress needs a
            // trailing slash. The user id goes in "id" and the subscription id in "subid"; Guid
            // text needs no escaping.
            var postUrl = this.WebClient.BaseAddress + string.Format("api/subscriptions/?id={0}&subid={1}", userId.Value, id.Value);

            var response = await this.WebClient.DeleteAsync(postUrl);

            if (!response.IsSuccessStatusCode)
            {
                throw new Exception(response.ReasonPhrase);
            }

            var location = response.Headers.Location;
            // Reached only after a success status.
            return await Task.FromResult(true);
        }

        /// <summary>
        /// Adds the key.
        /// </summary>
        /// <param name="key">The key.</param>
        [Obsolete("Use the Licensing.Data Library.")]
        public async Task<SubscriptionKey> AddKey(SubscriptionKey key)
        {
            // Checked locally first, so an invalid key throws ArgumentException before any
            // request.
            var validationResults = key.Validate();
            if (validationResults.Any())
            {
                throw new ArgumentException(validationResults.Select(e => e.ErrorMessage).Aggregate((current, next) => current + "\r\n" + next));
            }

            // Send the add key request
            var response = await this.WebClient.PostAsJsonAsync("api/subscriptionkeys", key);

            if (!response.IsSuccessStatusCode)
            {
                throw new Exception(response.ReasonPhrase);
            }

            var location = response.Headers.Location;
            key = await response.Content.ReadAsAsync<SubscriptionKey>();
            return key;
        }

        /// <summary>
        /// Assigns the key user.
        /// </summary>
        /// <param name="subscriptionId">The subscription identifier.</param>
        /// <param name="keyId">The key identifier.</param>
        /// <param name="endUserId">The end user identifier.</param>
        [Obsolete("Use the Licensing.Data Library.")]
        public async Task<SubscriptionKey> AssignKeyUser(Guid subscriptionId, Guid keyId, string endUserId)
        {
            // Guid.Parse throws for null or for text that is not a GUID, and does so before any
            // request is sent.
            var userGuid = Guid.Parse(endUserId);
            // Only these three ids are set; the key's other properties keep their defaults.
            var keyAssignment = new SubscriptionKey { Id = keyId, UserId = userGuid, SubscriptionId = subscriptionId };

            var response = await this.WebClient.PutAsJsonAsync("api/subscriptionkeys", keyAssignment);

            if (!response.IsSuccessStatusCode)
            {
                throw new Exception(response.ReasonPhrase);
            }

            var location = response.Headers.Location;
            keyAssignment = await response.Content.ReadAsAsync<SubscriptionKey>();

            return keyAssignment;
        }

        /// <summary>
        /// Cancels the key.
        /// </summary>
        /// <param name="userId">The userId.</param>
        /// <param name="subscriptionId">The subscription identifier.</param>
        /// <param name="keyId">The key identifier.</param>
        [Obsolete("Use the Licensing.Data Library.")]
        public async Task<bool> CancelKey(Guid? userId, Guid? subscriptionId, Guid? keyId)
        {
            // All three ids are required; if any is missing the result is false and no request is
            // made.
            if ((!userId.HasValue || !subscriptionId.HasValue) || !keyId.HasValue)
            {
                return await Task.FromResult(false);
            }

            // Query names map as user id to "id", subscription id to "subid" and key id to
            // "keyid", joined to BaseAddress as in Cancel.
            var postUrl = this.WebClient.BaseAddress + string.Format("api/subscriptionkeys/?id={0}&subid={1}&keyid={2}", userId.Value, subscriptionId.Value, keyId.Value);

            var response = await this.WebClient.DeleteAsync(postUrl);

            if (!response.IsSuccessStatusCode)
            {
                throw new Exception(response.ReasonPhrase);
            }

            var location = response.Headers.Location;
            return await Task.FromResult(true);
        }

        /// <summary>
        /// Validates the subscription status.
        /// </summary>
        /// <param name="userName">The username.</param>
        /// <param name="applicationId">The application identifier.</param>
        /// <returns>
        /// True if active, otherwise false.
        /// </returns>
        public async Task<bool> Validate(string userName, Guid? applicationId)
        {
            // No request is made without both a user name and an application id.
            if (string.IsNullOrEmpty(userName) || !applicationId.HasValue)
            {
                return await Task.FromResult(false);
            }

            // The user name is escaped, so an address such as "a+b@example.com" reaches the
            // server unchanged.
            var response = await this.WebClient.GetAsync(string.Format("api/subscriptionkeys/?userName={0}&appid={1}", Uri.EscapeDataString(userName), applicationId.Value));

            // On success the body is first read as a JSON boolean. A media-type mismatch is
            // ignored and other errors are printed to the console. After either of these, or after
            // a non-success status, control falls through to a plain-text parse of the body.
            try
            {
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsAsync<bool>();
                }
            }
            catch (UnsupportedMediaTypeException)
            {
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            var result = await response.Content.ReadAsStringAsync();

            bool status;
            try
            {
                // Convert.ToBoolean accepts "true" or "false" in any letter case, with surrounding
                // whitespace, and throws on any other text, which the catch turns into false. A
                // non-success reply whose body reads "true" therefore still yields true.
                status = await Task.FromResult(Convert.ToBoolean(result));
            }
            catch (Exception)
            {
                status = await Task.FromResult(false);
            }

            return status;
        }
    }

    /// <summary>
    /// Each instance owns at most one HttpClient, created lazily by WebClient and released by
    /// Dispose.
    /// </summary>
    public abstract class WebClientBase : IDisposable
    {
        /// <summary>
        /// Stays null until WebClient is first read.
        /// </summary>
        private HttpClient webClient;

        protected internal WebClientBase()
        {
        }

        protected internal WebClientBase(string securityToken)
        {
            this.SecurityToken = securityToken;
        }

        /// <summary>
        /// Gets or sets the security token.
        /// </summary>
        /// <value>
        /// The security token.
        /// </value>
        public string SecurityToken { get; set; }

        /// <summary>
        /// Gets the web client.
        /// </summary>
        /// <value>
        /// The web client.
        /// </value>
        internal HttpClient WebClient { get { return this.webClient ?? (this.webClient = this.GetSecureHttpClient()); } }

        /// <summary>
        /// Posts a password grant as form fields to /Token on a separate, unauthenticated client
        /// that is disposed afterwards, and returns the access_token field of the JSON reply. If
        /// that field is missing, GetValue returns null and the ToString call throws
        /// NullReferenceException.
        /// </summary>
        public static async Task<string> GetApiToken(string userName, string password)
        {
            // Seperate HttpClient because URL Format
            using (var client = GetHttpClient())
            {
                var pairs = new List<KeyValuePair<string, string>>
                                {
                                    new KeyValuePair<string, string>("grant_type", "password"),
                                    new KeyValuePair<string, string>("username", userName),
                                    new KeyValuePair<string, string>("password", password)
                                };

                // Form URL encoding escapes each value, so a user name or password containing "&"
                // or "=" arrives intact.
                var content = new FormUrlEncodedContent(pairs);
                var response = await client.PostAsync("/Token", content);

                if (!response.IsSuccessStatusCode)
                {
                    var failResult = await response.Content.ReadAsStringAsync();
                    // The failure is reported only by the reason phrase; the body read just above
                    // does not reach the caller.
                    throw new AuthenticationException(response.ReasonPhrase);
                }

                var result = await response.Content.ReadAsStringAsync();

                return JObject.Parse(result).GetValue("access_token").ToString();
            }
        }

        public void Dispose()
        {
            // If WebClient was never read, there is nothing to dispose.
            if (this.webClient != null)
            {
                this.webClient.Dispose();
            }
        }

        private static HttpClient GetHttpClient()
        {
            // Every client points at the configured base address, and the token request at
            // "/Token" resolves against it. Each client asks only for JSON replies.
            var client = new HttpClient { BaseAddress = new Uri(Properties.Settings.Default.LicensingServiceAddress) };
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

            return client;
        }

        private HttpClient GetSecureHttpClient()
        {
            HttpClient client = GetHttpClient();

            // The header is added only when the client is created, so changing SecurityToken after
            // the first WebClient access has no effect on requests.
            if (!StringExtension.IsNullOrEmpty(this.SecurityToken))
            {
                // The header value is the token after "Bearer " with a single space.
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + this.SecurityToken);
            }

            return client;
        }
    }
}
