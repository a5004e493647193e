using System.IO;
using System.Text;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// Characters to replace when a title becomes a file name, plus a check for single characters.
    /// </summary>
    public class IllegalPathChars
    {
        #region Constants ...
        public const int FileNameTrimLen = 50;
        #endregion

        #region Public Class Members ...
        public static char[] Chars;

        static IllegalPathChars()
        {
            // The last four slots are placeholders. The static constructor fills them from Path,
            // so the separators match the platform.
            char[] chars = new char[] {'\x01', '\x02', '\x03', '\x04', 
											  '\x05', '\x06', '\x07', '\x08', 
											  '\x9', '\xA', '\xB', '\xC', 
											  '\xD', '\xE', '\xF', '\x10',
											  '\x11', '\x12', '\x13', '\x14',
											  '*', '?', '.', '\0', '\0', '\0', '\0'
				                                };
            // These indexes count from the end, so any new literal must go before the four
            // placeholder slots.
            chars[chars.Length - 4] = Path.AltDirectorySeparatorChar; // '/'
            chars[chars.Length - 3] = Path.PathSeparator; // ';'
            chars[chars.Length - 2] = Path.DirectorySeparatorChar; // '\\'
            chars[chars.Length - 1] = Path.VolumeSeparatorChar; // ':'
            Chars = chars; // add file restricted characters
        }

        /// <summary>
        /// Determines if the given character is illegal for a path or filename.
        /// </summary>
        /// <param name="c">Character to validate.</param>
        /// <returns>True if illegal, false otherwise.</returns>
        public static bool IsIllegal(char c)
        {
            // Rejects every non-ASCII character, so accented or other Unicode letters always count
            // as illegal.
            if (c > '~')
                return true;

            // NUL passes this range test, but it is still rejected because it appears in Chars and
            // in the Path invalid-character lists.
            if (c < ' ' && c > '\x0')
                return true;

            for (int i = 0; i < Chars.Length; i++) // check for specific invalid inputs
                if (c == Chars[i])
                    return true;

            // The Path lists overlap Chars. Checking them too also catches '<', '>', '|' and '"',
            // which Chars does not hold.
            char[] tmpChars = Path.GetInvalidPathChars(); // test against invalid path chars
            for (int i = 0; i < tmpChars.Length; i++)
                if (c == tmpChars[i])
                    return true;

            tmpChars = Path.GetInvalidFileNameChars(); // test against file name chars
            for (int i = 0; i < tmpChars.Length; i++)
                if (c == tmpChars[i])
                    return true;

            return false;
        }

        /// <summary>
        /// TrimStarts the text of whitespace and other unwanted characters and replaces 
        /// reserved filename characters with valid ones.
        /// </summary>
        /// <param name="strText">Title string to trim and validate.</param>
        /// <returns>Trimmed and validated version.</returns>
        public static string GetTitle(string strText)
        {
            char[] wsChars = { '\r', ' ' };   /*trim whitespace*/
            if (strText == null || strText.Length == 0)
                return strText;

            StringBuilder sb = new StringBuilder(strText.TrimStart(wsChars));
            // '.' is replaced as well, so a title such as "a.b" becomes "a_b" and cannot carry an
            // extension.
            for (int i = 0; i < Chars.Length; i++)
                sb.Replace(Chars[i], '_');

            // Truncation happens after replacement, so the result is at most 50 characters. For
            // example, a 70-character title keeps its first 50.
            if (sb.Length > FileNameTrimLen)
                sb.Length = FileNameTrimLen;

            return sb.ToString();
        }
        #endregion
    }
}
