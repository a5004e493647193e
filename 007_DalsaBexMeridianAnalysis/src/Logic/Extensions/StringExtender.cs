/*
 * Provides string helpers for whitespace-tolerant containment, truncation, index checks and
 * word-order similarity scoring.
 */
using System;
using System.Linq;

namespace DalsaBex.Meridian.Analysis.Logic.Extensions
{
    public static class StringExtender
    {
        #region string
        internal static bool Contains(this string str1, string value, bool ignoreWhitespace)
        {
            if (ignoreWhitespace)
            {
                // Line breaks and tabs become spaces and the ends are trimmed. Inner spaces
                // remain, so a CR LF pair between two words becomes two spaces.
                str1 = RemoveWhitespace(str1);
                value = RemoveWhitespace(value);
            }
            return str1.Contains(value);
        }
        internal static string RemoveWhitespace(this string str)
        {
            str = str.Replace('\r', ' ');
            str = str.Replace('\n', ' ');
            str = str.Replace('\t', ' ');
            str = str.Trim();
            return str;
        }

        internal static string Truncate(
            this string s,
            int limit)
        {
            // Limits under 4 and strings of at most limit minus 3 characters come back unchanged.
            // With limit 10, a 12-character string becomes its first 7 characters plus three dots,
            // 10 in all.
            if (s.IsNullOrEmpty() || limit < 4 || s.Length <= limit - 3)
                return s;

            return s.Substring(0, limit - 3) +
                "...";
        }

        internal static bool IsIndex(this string source,
            int index)
        {
            return index > -1 &&
                index < source.Length;
        }

        internal static int CompareSentences(this string source,
            string value,
            bool ignoreCase)
        {
            int count = 0;
            var sources = source.Split(' ');
            var values = value.Split(' ');
            int start = 0;
            // Source words are matched in order: each search starts after the previous match in
            // value, so words found out of order are not counted.
            foreach (var item in sources)
                for (int i = start; i < values.Length; i++)
                    if (String.Compare(item, values[i], ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture) == 0)
                    {
                        count++;
                        start = i + 1;
                        break;
                    }


            // The result is the percentage of source words matched, rounded half to even. Source
            // "a b c" against "a c" matches a and c; 2/3 gives 66.67, which rounds to 67.
            return Convert.ToInt32(Math.Round((decimal)count / sources.Length * 100));
        }

        #endregion
    }
}
