namespace DalsaBex.Meridian.WinApp.Logic
{
    /// <summary>
    /// String tests that accept null and the paragraph marks of Word text.
    /// </summary>
    static class CString
    {
        private static readonly char[] TrimChars = { '\r', '\n', '\t', ' ', '\v', '\f' };

        /// <summary>
        /// True when the value, without the white space and paragraph marks around it, occurs in
        /// the text; false when either is null or the value is blank.
        /// </summary>
        internal static bool Contains(string strText, string strValue)
        {
            if (strText == null || strValue == null)
                return false;
            strValue = strValue.Trim(TrimChars);
            return strValue.Length > 0 && strText.Contains(strValue);
        }
    }
}
