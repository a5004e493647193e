/*
 * Path helpers that treat a string either as a local file path or, when it matches a URL pattern,
 * as a web address. Combine, GetExtension and GetDirectoryName call IsUrl first: local paths go
 * straight to System.IO.Path, while URLs are parsed with UriBuilder or have separators rewritten
 * to forward slashes. The methods share no state.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace DalsaBex.IO
{
    public class Path
    {
        public const string URL_REG_EXPRESSION =
                      "(http|https)\\://[a-zA-Z0-9\\-\\.]+[\\.a-zA-Z]{0,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\\-\\._\\?\\,\\'/\\\\\\+&%\\$#\\=~])*";

        public static string Combine(string str1, string str2)
        {
            if (!IsUrl(str1))
                return System.IO.Path.Combine(str1, str2);

            // A rooted second part would make Path.Combine drop str1, so its leading separators
            // are trimmed first.
            if (System.IO.Path.IsPathRooted(str2))
            {
                str2 = str2.TrimStart(System.IO.Path.DirectorySeparatorChar);
                str2 = str2.TrimStart(System.IO.Path.AltDirectorySeparatorChar);
            }

            string strResult = System.IO.Path.Combine(str1, str2);
            strResult = strResult.Replace(
                System.IO.Path.DirectorySeparatorChar, '/');

            return strResult;
        }

        public static string Combine(DirectoryInfo directory, string strRelativeFileName)
        {
            // Null or empty input is returned as is, without reading directory.
            if (string.IsNullOrEmpty(strRelativeFileName))
                return strRelativeFileName;

            strRelativeFileName = strRelativeFileName.Replace(
                System.IO.Path.AltDirectorySeparatorChar, System.IO.Path.DirectorySeparatorChar);

            // Trimming the leading separator keeps the result under directory.FullName.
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
        /// Returns the directory name. 
        /// If the path has no extension it is returned unchanged.
        /// </summary>
        public static string GetDirectoryName(string path)
        {
            if (IsUrl(path))
            {
                UriBuilder builder = new UriBuilder(path);
                if (!System.IO.Path.HasExtension(builder.Path))
                    return path;

                string strLastSegment = System.IO.Path.GetFileName(builder.Path);
                string strPath = builder.Uri.AbsoluteUri.Replace(strLastSegment, string.Empty);

                return Uri.UnescapeDataString(strPath);
            }

            // A path without an extension is taken to be a directory already.
            if (!System.IO.Path.HasExtension(path))
                return path;

            return System.IO.Path.GetDirectoryName(path);
        }

        public static bool IsUrl(string strURL)
        {
            Regex regex = new Regex(URL_REG_EXPRESSION, RegexOptions.IgnoreCase);
            // The pattern is not anchored, so a match anywhere in the string counts.
            System.Text.RegularExpressions.Match mtc = regex.Match(strURL);
            return mtc.Success;
        }

        public static string GetCommonFilePath(string szFilePath1, string szFilePath2)
        {
            string szResult;
            char[] delim = 
            { 
                System.IO.Path.DirectorySeparatorChar, 
                System.IO.Path.AltDirectorySeparatorChar
            };

            string[] szParts2 = szFilePath2.Split(delim);
            string[] szParts1 = szFilePath1.Split(delim);

            int length2 = szParts2.Length - 1;
            int length1 = szParts1.Length - 1;

            // Walks path1 backwards until a segment equals path2's last segment, ignoring case.
            // Example: "a/b/c/d" and "x/b" match at "b", giving "x/b/c/d"; with no match all of
            // path1 is appended.
            while (length2 > -1 && length1 > -1 &&
                string.Compare(szParts2[length2], szParts1[length1], true) != 0)
                length1--;

            szResult = szFilePath2;
            // Skips the matched segment, so only the segments past it are appended to
            // szFilePath2.
            length1 += 1;

            while (length1 < szParts1.Length)
            {
                szResult = System.IO.Path.Combine(szResult, szParts1[length1]);
                length1++;
            }

            return szResult;
        }

        public static bool IsUrlEqual(string strUrl1, string strUrl2)
        {
            // If either is null or empty, they are equal only when both are null or both are
            // empty.
            if (string.IsNullOrEmpty(strUrl1) || 
                string.IsNullOrEmpty(strUrl2))
                return strUrl1 == strUrl2;

            // A trailing '/' is ignored, and the comparison below ignores case.
            strUrl1 = strUrl1.TrimEnd(System.IO.Path.AltDirectorySeparatorChar);
            strUrl2 = strUrl2.TrimEnd(System.IO.Path.AltDirectorySeparatorChar);
            return (string.Compare(strUrl1, strUrl2, true) == 0);
        }
    }
}
