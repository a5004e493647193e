/*
 * Mirrors the Windows CREDUI_INFO structure: size, parent window, message, caption and banner
 * bitmap handle.
 */
using System;
using System.Security.Permissions;

namespace DalsaBex.Forms.Security
{
    struct CREDUI_INFO
    {
        public int cbSize;
        public IntPtr hwndParent;
        public string pszMessageText;
        public string pszCaptionText;
        public IntPtr hbmBanner;
    }
}
