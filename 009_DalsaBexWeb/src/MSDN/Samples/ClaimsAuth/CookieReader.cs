/*
 * Reads the cookie string that WinINet holds for a URL, HttpOnly cookies included, through a
 * P/Invoke call. It first tries a 512-character buffer and retries once with the size WinINet
 * reports back.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace MSDN.Samples.ClaimsAuth
{
    internal static class CookieReader
    {
        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetGetCookieEx(
            string url,
            string cookieName,
            StringBuilder cookieData,
            ref int size,
            Int32 flags,
            IntPtr pReserved);

        private const int INTERNET_COOKIE_HTTPONLY = 0x00002000;

        public static string GetCookie(string url)
        {
            // The first call passes a null cookie name to ask for all cookies of the URL.
            int datasize = 512;
            StringBuilder cookieData = new StringBuilder(datasize);
            if (!InternetGetCookieEx(url, null, cookieData, ref datasize, INTERNET_COOKIE_HTTPONLY, System.IntPtr.Zero))
            {
                // A failed first call updates datasize through the ref parameter; a negative value
                // means there is no usable size to retry with.
                if (datasize < 0)
                    return null;

                // The second attempt uses the reported size, and a second failure returns null.
                cookieData = new StringBuilder(datasize);
                if (!InternetGetCookieEx(url, null, cookieData, ref datasize, INTERNET_COOKIE_HTTPONLY, System.IntPtr.Zero))
                    return null;
            }

            return cookieData.ToString();
        }
    }
}
