using System;
using System.Runtime.InteropServices;
using System.Security;

namespace DalsaBex.Licensing
{
    public static class SecureStringExtension
    {
        /// <summary>
        /// The plain text of a secure string; null for null.
        /// </summary>
        public static string ToUnsecureString(this SecureString secret)
        {
            if (secret == null)
                return null;

            IntPtr text = IntPtr.Zero;
            try
            {
                text = Marshal.SecureStringToGlobalAllocUnicode(secret);
                return Marshal.PtrToStringUni(text);
            }
            finally
            {
                if (text != IntPtr.Zero)
                    Marshal.ZeroFreeGlobalAllocUnicode(text);
            }
        }

        /// <summary>
        /// A secure copy of the text; null for null.
        /// </summary>
        public static SecureString ToSecureString(this string text)
        {
            if (text == null)
                return null;

            var secret = new SecureString();
            foreach (char c in text)
            {
                secret.AppendChar(c);
            }
            return secret;
        }
    }
}
