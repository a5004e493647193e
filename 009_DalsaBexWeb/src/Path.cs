/*
 * Handles paths that may be either file-system paths or http/https URLs. A regex decides which
 * kind a string is. URL strings are split with UriBuilder or joined with separators converted to
 * '/', and local paths go to System.IO.Path. PathHelper.Combine joins any number of parts with the
 * platform separator and rejects invalid path characters. Further helpers merge two paths at a
 * shared component and compare URLs without regard to case or trailing slashes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text.RegularExpressions;


namespace DalsaBex.Web
{
    public class Path
    {
        /// <summary>
        /// Accepts http or https, a host, an optional ":port" and then path or query characters.
        /// The pattern is not anchored, so it can match anywhere inside a longer string.
        /// </summary>
        public const string URL_REG_EXPRESSION = @"(http|https)\://[a-zA-Z0-9\-\.]+[\.a-zA-Z]{0,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\-\._\?\,\'/\\\+&%\$#\=~])*";

        public static string Combine(string str1, string str2)
        {
            return Combine(new string[] { str1, str2 });
        }

        /// <summary>
        /// Needs at least two parts when the first one is a URL, because str[1] is read without a
        /// length check. The caller's array is modified in place.
        /// </summary>
        public static string Combine(params string[] str)
        {
            if (!IsUrl(str[0]))
            {
                return PathHelper.Combine(str);
            }

            if (System.IO.Path.IsPathRooted(str[1]))
            {
                str[1] = str[1].TrimStart(System.IO.Path.DirectorySeparatorChar);
                str[1] = str[1].TrimStart(System.IO.Path.AltDirectorySeparatorChar);
            }

            return PathHelper.Combine(str).Replace(System.IO.Path.DirectorySeparatorChar, '/');
        }

        /// <summary>
        /// Null or empty names are returned as given. Leading separators are trimmed so that a name
        /// like "\sub\f.txt" ends up under the directory, but a drive-qualified name such as "C:\x"
        /// stays rooted and replaces the directory.
        /// </summary>
        public static string Combine(DirectoryInfo directory, string strRelativeFileName)
        {
            if (string.IsNullOrEmpty(strRelativeFileName))
                return strRelativeFileName;

            strRelativeFileName = strRelativeFileName.Replace(System.IO.Path.AltDirectorySeparatorChar,
                                                              System.IO.Path.DirectorySeparatorChar);

            //Entfernt den '\' am Anfang wenn die Datei absolut angegeben ist, da Path.Combine sonst nicht ausgefüht wird.
            if (System.IO.Path.IsPathRooted(strRelativeFileName)) 
                strRelativeFileName = strRelativeFileName.TrimStart(System.IO.Path.DirectorySeparatorChar);

            return System.IO.Path.Combine(directory.FullName, strRelativeFileName);
        }

        public static string GetExtension(string strFileName)
        {
            if (IsUrl(strFileName))
            {
                UriBuilder uri = new UriBuilder(strFileName);
                return System.IO.Path.GetExtension(uri.Path);
            }

            return System.IO.Path.GetExtension(strFileName);
        }

        /// <summary>
        /// A path without an extension is treated as a directory and returned unchanged, for URLs
        /// and local paths alike.
        /// </summary>
        public static string GetDirectoryName(string path)
        {
            if (IsUrl(path))
            {
                UriBuilder uri = new UriBuilder(path);
                if (!System.IO.Path.HasExtension(uri.Path))
                    return path;

                string strFileName = System.IO.Path.GetFileName(uri.Path);
                return Uri.UnescapeDataString(uri.Uri.AbsoluteUri.Replace(strFileName, string.Empty));
            }

            if (!System.IO.Path.HasExtension(path))
                return path;
            return System.IO.Path.GetDirectoryName(path);
        }

        /// <summary>
        /// Matching ignores case. A null argument makes Regex.Match throw.
        /// </summary>
        public static bool IsUrl(string strURL)
        {
            Regex reg = new Regex(URL_REG_EXPRESSION, RegexOptions.IgnoreCase);
            return reg.Match(strURL).Success;
        }

        /// <summary>
        /// Takes the last component of path 2 and walks path 1 backwards until a component equals
        /// it, ignoring case. Then the components of path 1 that follow the match are appended to
        /// path 2. Example: "a\b\c" and "x\b" match at "b", giving "x\b\c". With no match, all of
        /// path 1 is appended.
        /// </summary>
        public static string GetCommonFilePath(string szFilePath1, string szFilePath2)
        {
            string szCommonFilePath;
            char[] charSeparators = new char[] { System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar };
            string[] comps2 = szFilePath2.Split(charSeparators);
            string[] comps1 = szFilePath1.Split(charSeparators);
            int i2 = comps2.Length - 1;
            int i1 = comps1.Length - 1;

            // back up over the differing leaf nodes
            while (i2 > -1 && i1 > -1)
            {
                if (String.Compare(comps2[i2], comps1[i1], true) == 0) break;
                --i1;
            }
            // find the common path
            szCommonFilePath = szFilePath2;
            // Starts one component past the matching one and appends the rest of path 1 to the
            // whole of path 2.
            for (i1 += 1; i1 < comps1.Length; ) szCommonFilePath = System.IO.Path.Combine(szCommonFilePath, comps1[i1++]);

            return szCommonFilePath;
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "There are alternative implementations.")]
        public static bool IsUrlEqual(string strUrl1, string strUrl2)
        {
            // When either side is null or empty the plain == decides, so null and "" are not
            // equal, but two nulls are.
            if (string.IsNullOrEmpty(strUrl1) || string.IsNullOrEmpty(strUrl2))
                return strUrl1 == strUrl2;

            // URLs are separated by '/', which the alternate directory separator is only on Windows.
            strUrl1 = strUrl1.TrimEnd('/');
            strUrl2 = strUrl2.TrimEnd('/');

            return string.Compare(strUrl1, strUrl2, true) == 0;
        }
    }


    /// <summary>
    /// Joins path parts the way System.IO.Path.Combine does, for any number of arguments.
    /// </summary>
    public static class PathHelper
    {

        /// <summary>
        /// Null array or null element throws ArgumentNullException, and empty parts are skipped.
        /// Example: "dir", "", "sub", "f.txt" gives "dir\sub\f.txt" where the separator is a
        /// backslash.
        /// </summary>
        public static string Combine(params string[] paths)
        {
            if (paths == null)
            {
                throw new ArgumentNullException("paths");
            }

            int capacity = 0;
            int firstPartialPathIndex = 0;
            for (int i = 0; i < paths.Length; i++)
            {
                if (paths[i] == null)
                {
                    throw new ArgumentNullException("paths");
                }
                if (paths[i].Length != 0)
                {
                    CheckInvalidPathChars(paths[i]);
                    // A rooted part discards all earlier parts: for "C:\a", "b", "\c" the result
                    // is "\c".
                    if (System.IO.Path.IsPathRooted(paths[i]))
                    {
                        firstPartialPathIndex = i;
                        capacity = paths[i].Length;
                    }
                    else
                    {
                        capacity += paths[i].Length;
                    }
                    char ch = paths[i][paths[i].Length - 1];
                    // Counts one more character for the separator the second loop will insert, so
                    // the builder needs no growing.
                    if ((ch != System.IO.Path.DirectorySeparatorChar) && (ch != System.IO.Path.AltDirectorySeparatorChar) && (ch != System.IO.Path.VolumeSeparatorChar))
                    {
                        capacity++;
                    }
                }
            }
            System.Text.StringBuilder builder = new System.Text.StringBuilder(capacity);
            for (int j = firstPartialPathIndex; j < paths.Length; j++)
            {
                if (paths[j].Length != 0)
                {
                    if (builder.Length == 0)
                    {
                        builder.Append(paths[j]);
                        continue;
                    }
                    char ch2 = builder[builder.Length - 1];
                    // Adds a separator only when the text so far does not already end in a
                    // directory or volume separator, so "C:" plus "x" gives "C:x".
                    if ((ch2 != System.IO.Path.DirectorySeparatorChar) && (ch2 != System.IO.Path.AltDirectorySeparatorChar) && (ch2 != System.IO.Path.VolumeSeparatorChar))
                    {
                        builder.Append(System.IO.Path.DirectorySeparatorChar);
                    }
                    builder.Append(paths[j]);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Throws ArgumentException on a double quote, '&lt;', '&gt;', '|' or any control character
        /// below 0x20.
        /// </summary>
        internal static void CheckInvalidPathChars(string path)
        {
            for (int i = 0; i < path.Length; i++)
            {
                int c = path[i];
                if (c == 0x22 || c == 60 || c == 0x3e || c == 0x7c || c < 0x20)
                {
                    throw new ArgumentException("Path Contains Invalid Chars");
                }
            }
        }
    }
}
