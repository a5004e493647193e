/*
 * Reads products from the licensing web API through the WebClient of WebClientBase. It returns
 * null rather than throwing when the server answers with a non-success status.
 */
namespace DalsaBex.Licensing.WebApi.Client
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.Threading.Tasks;

    public class Products : WebClientBase
    {
        /// <summary>
        /// All exceptions are logged to the console, so null means either a non-success status or
        /// an error.
        /// </summary>
        [Obsolete("Use the Licensing.Data Library.")]
        public async Task<IEnumerable<Product>> GetProducts()
        {
            try
            {
                HttpResponseMessage response = await this.WebClient.GetAsync("api/products/");
                if (response.IsSuccessStatusCode)
                {
                    IEnumerable<Product> products = await response.Content.ReadAsAsync<IEnumerable<Product>>();
                    return products;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            return null;
        }

        /// <summary>
        /// The key is inserted into the path as given, without escaping. Exceptions from the
        /// request or from parsing propagate to the caller.
        /// </summary>
        [Obsolete("Use the Licensing.Data Library.")]
        public async Task<Product> GetProduct(string key)
        {
            HttpResponseMessage response = await this.WebClient.GetAsync(string.Format("api/products/{0}", key));
            if (!response.IsSuccessStatusCode)
            {
                return null;
            }

            Product product = await response.Content.ReadAsAsync<Product>();
            return product;
        }
    }
}
