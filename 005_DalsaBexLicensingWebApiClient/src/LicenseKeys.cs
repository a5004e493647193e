/*
 * Calls the licensing web API through the WebClient of WebClientBase. Get fetches the key text for
 * an application id. CreateKey first validates a LicenseKey locally, then posts it and returns the
 * server's copy.
 */
namespace DalsaBex.Licensing.WebApi.Client
{
    using System;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.Threading.Tasks;

    public class LicenseKeys : WebClientBase
    {
        /// <summary>
        /// Returns an empty string when no id is given and the typed string body on success.
        /// Otherwise it falls back to the raw body text further down.
        /// </summary>
        public async Task<string> Get(Guid? applicationId)
        {
            if (applicationId == null)
            {
                return string.Empty;
            }

            HttpResponseMessage response = await this.WebClient.GetAsync(string.Format("api/licensekeys/?appid={0}", applicationId.Value));
            try
            {
                if (response.IsSuccessStatusCode)
                {
                    string key = await response.Content.ReadAsAsync<string>();
                    return key;
                }
            }
            catch (UnsupportedMediaTypeException)
            {
                // if I was asking to read a string I got an error about unsupported media type
            }
            catch (Exception e)
            {
                // Other read errors are only logged, and control then falls through to the
                // raw-text read below.
                Console.WriteLine(e);
            }

            // This is reached after a non-success status or a failed typed read, so the body of a
            // failed request is returned as well. A body containing "null" anywhere yields null.
            // Otherwise surrounding double quotes are stripped, e.g. "\"AB12\"" becomes AB12.
            string value = await response.Content.ReadAsStringAsync();
            string stringValue;
            try
            {
                stringValue = value.Contains("null") ? null : value.Trim(new[] { '"' });
            }
            catch (Exception)
            {
                // Any exception from the check or the trim gives an empty string rather than
                // propagating.
                stringValue = string.Empty;
            }

            return stringValue;
        }

        [Obsolete("Use the Licensing.Data Library.")]
        public async Task<LicenseKey> CreateKey(LicenseKey keyDetails)
        {
            // Validation failures are joined with CRLF into one ArgumentException message before
            // anything is sent. For example, two length errors give a two-line message.
            var l = keyDetails.Validate();
            if (l.Any())
            {
                throw new ArgumentException(l.Select(e => e.ErrorMessage).Aggregate((current, next) => current + "\r\n" + next));
            }

            HttpResponseMessage response = await this.WebClient.PostAsJsonAsync("api/licensekeys", keyDetails);
            if (!response.IsSuccessStatusCode)
            {
                // A non-success status becomes a plain Exception carrying only the reason phrase;
                // the body is not read.
                throw new Exception(response.ReasonPhrase);
            }

            // Read the response body, which will contain the newly created license key data 
            var key = response.Headers.Location;

            // The result is a fresh instance deserialized from the response body, not the argument
            // updated in place.
            keyDetails = await response.Content.ReadAsAsync<LicenseKey>();
            return keyDetails;
        }
    }
}
