// Stand-in for the licensing web API server that 005's client calls (its base address comes from
// the client's LicensingServiceAddress setting). It answers the client's routes, Token,
// api/licensekeys, api/subscriptionkeys, api/products and api/subscriptions, and always refuses:
// no sign-in is granted, so no bearer token is ever valid and no key or subscription is served.
// Usage: DalsaBex.Stubs.LicensingServer.exe PORT. It listens on 127.0.0.1 until its standard
// input closes, and writes one line per request to standard output.
namespace DalsaBex.Stubs.LicensingServer
{
    using System;
    using System.Globalization;
    using System.Net;
    using System.Text;
    using System.Threading;

    internal static class Program
    {
        private static readonly string[] ApiRoutes = { "api/licensekeys", "api/subscriptionkeys", "api/products", "api/subscriptions" };

        private static int Main(string[] args)
        {
            int port;
            if (args.Length != 1 || !int.TryParse(args[0], NumberStyles.None, CultureInfo.InvariantCulture, out port))
            {
                Console.Error.WriteLine("Usage: DalsaBex.Stubs.LicensingServer.exe PORT");
                return 2;
            }

            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format(CultureInfo.InvariantCulture, "http://127.0.0.1:{0}/", port));
            listener.Start();
            new Thread(() => Serve(listener)) { IsBackground = true }.Start();
            Console.WriteLine("Listening on port {0}", port);

            // Runs until whoever started it closes its standard input.
            while (Console.In.ReadLine() != null)
            {
            }
            listener.Close();
            return 0;
        }

        private static void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(context);
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            var path = request.Url.AbsolutePath.Trim('/');
            string body = null;

            if (path.Equals("Token", StringComparison.OrdinalIgnoreCase) && request.HttpMethod == "POST")
            {
                // The password grant is refused whatever the user name and password.
                response.StatusCode = 400;
                body = "{\"error\":\"invalid_grant\",\"error_description\":\"The user name or password is incorrect.\"}";
            }
            else if (Array.Exists(ApiRoutes, r => path.Equals(r, StringComparison.OrdinalIgnoreCase) || path.StartsWith(r + "/", StringComparison.OrdinalIgnoreCase)))
            {
                // No token was ever issued, so any bearer token, or none, is unauthorized.
                response.StatusCode = 401;
                response.AddHeader("WWW-Authenticate", "Bearer");
            }
            else
            {
                response.StatusCode = 404;
            }

            Console.WriteLine("{0} {1} {2}", request.HttpMethod, request.RawUrl, response.StatusCode);
            if (body != null)
            {
                var bytes = Encoding.UTF8.GetBytes(body);
                response.ContentType = "application/json; charset=utf-8";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            response.Close();
        }
    }
}
