/*
 * Works out the outline numbers shown on a project's visible elements, such as "2.c" or "IV", and
 * writes them to each element's Outline.Numbering. AutoNumber and Update both rebuild numbering
 * when the project is auto-numbered, but only AutoNumber clears it otherwise. BuildNumbering keeps
 * one counter per indent level, eight levels in all, advances or restarts the current level for
 * each element, and turns the counters into text with that level's definition: a plain style
 * through ConvertNumber, or a format string through FormatNumber, which joins the counters of the
 * enclosing levels. Restart reads the number back from the element's existing text through
 * ConvertFormatted and ConvertUnFormatted, the reverse of the formatting path. Missing level
 * definitions are filled in from a resource before each build.
 */
namespace DalsaBex.Meridian
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Xml.Serialization;
    using Properties;

    public class AutoNumbering
    {
        /// <summary>
        /// Null projects are ignored; otherwise numbering is either rebuilt or cleared on all
        /// visible elements.
        /// </summary>
        public static void AutoNumber(ProjectData projdata)
        {
            if(projdata == null)
                return;

            if (projdata.IsAutoNumbered)
                BuildNumbering(projdata);
            else
                RemoveNumbering(projdata);
        }

        public static void Update(ProjectData projdata)
        {
            if(projdata == null)
                return;

            // Unlike AutoNumber, leaves existing numbering in place when auto numbering is off.
            if(projdata.IsAutoNumbered)
                BuildNumbering(projdata);
        }

        // build the element numbering using the indent level to 
        // control the numbering sequence
        protected static void BuildNumbering(ProjectData projdata)
        {
            // Each build first gives the levels without a definition the default number style.
            FillDefaultStyles(projdata.AutoNumberDefs);

            // One running counter per indent level 0 to 7; a level keeps its count until an indent
            // to it resets it.
            int[] rgnCounts = new int[8] {0,0,0,0,0,0,0,0};
            int nIndent=0;
            int nPrevIndent=0;
            string strNumber = string.Empty;

            foreach (ProjectElement element in projdata.Elements)
            {
                if (!element.Outline.Visiable)
                    continue;

                try
                {
                    // Elements set to None get blank numbering and do not change the current
                    // indent, so the next numbered element is compared with the last numbered one.
                    if (element.Outline.AutoNumbering == ElementOutline.AutoNumberStyle.None)
                    {
                        element.Outline.Numbering = string.Empty;
                        continue;  // skip the rest of the loop
                    }

                    // set up the indent level and remember it for
                    // outline level resets
                    nPrevIndent = nIndent;
                    // Indents outside 0..7 fall to level 7, e.g. 12 and -1 both use rgnCounts[7].
                    nIndent = (element.Outline.Indent >= 0 && element.Outline.Indent < 8)
                                  ? element.Outline.Indent : 7;

                    // if we are indenting, clear out the sublevels
                    if (nIndent > nPrevIndent)
                        rgnCounts[nIndent] = 0;

                    // Only a move to a deeper level resets that level; continuous elements at
                    // indents 0,1,1,0,1 with format "1" at level 0 and "1.1" at level 1 get 1,
                    // 1.1, 1.2, 2, 2.1.
                    switch(element.Outline.AutoNumbering)
                    {
                        case ElementOutline.AutoNumberStyle.Continuous:
                                // adjust the level we are using
                            rgnCounts[nIndent]++;
                            break;
                        case ElementOutline.AutoNumberStyle.Restart:
                            // Restart picks up the number already shown on the element, so
                            // numbering carries on from that text rather than from the counter.
                            rgnCounts[nIndent] = GetAutoNumber(element.Outline.Numbering, nIndent, projdata);
                            break;
                    }

                    // A level with a non-empty Format builds the full multi-level text; otherwise
                    // only this level's counter is written in its style.
                    if (IsFormatted(projdata.AutoNumberDefs[nIndent].Format))
                        strNumber = FormatNumber(nIndent, rgnCounts, projdata.AutoNumberDefs);
                    else
                        strNumber = ConvertNumber(rgnCounts[nIndent], projdata.AutoNumberDefs[nIndent].Style);

                    element.Outline.Numbering = strNumber;

                }
                catch(Exception backProgE)
                {
                    MethodBase m = MethodInfo.GetCurrentMethod();
                    // A failure on one element, such as unreadable text for Restart, is traced as
                    // a warning; that element keeps its old numbering and the loop moves on.
                    Trace.TraceWarning("Auto Number: {0}", backProgE);
                }

            }
        }

        protected static int GetAutoNumber(string strAutoNumber, int nIndent, ProjectData projdata)
        {
            // Blank text restarts the level at 1.
            if(strAutoNumber==null || strAutoNumber.Length == 0)
                return 1;

            // The current level's definition decides how the text is read, so it has to be the one
            // that produced the text.
            if (IsFormatted(projdata.AutoNumberDefs[nIndent].Format))
                return ConvertFormatted(strAutoNumber, projdata.AutoNumberDefs[nIndent]);

            return ConvertUnFormatted(strAutoNumber, projdata.AutoNumberDefs[nIndent].Style);
        }

        private static int ConvertFormatted(string strAutoNumber, AutoNumberDefinition autoNumDef)
        {
            // The last '1' in the format is this level's placeholder in FormatNumber; the text
            // between the characters beside it is taken as the number, e.g. format "1.1" with text
            // "2.c": nothing follows the last '1' and the char before it is '.', so "c" is kept
            // and read in the level's style.
            int nIndex = autoNumDef.Format.LastIndexOf('1');
            if (nIndex < 0)
                return 1;

            char ch;
            int nIndex2;

            // A character after the placeholder cuts the text at its last occurrence; format "(1)"
            // with text "(12)" keeps "(12" here and "12" after the next step.
            if (nIndex < autoNumDef.Format.Length - 1)
            {
                ch = autoNumDef.Format[nIndex + 1];
                nIndex2 = strAutoNumber.LastIndexOf(ch);
                strAutoNumber = strAutoNumber.Substring(0, nIndex2);
            }

            if (nIndex > 0)
            {
                ch = autoNumDef.Format[nIndex - 1];
                nIndex2 = strAutoNumber.LastIndexOf(ch);
                strAutoNumber = strAutoNumber.Substring(nIndex2 + 1);
            }

            if (strAutoNumber.Length == 0)
                return 1;

            return ConvertUnFormatted(strAutoNumber, autoNumDef.Style);
        
        }

        protected static int ConvertUnFormatted(string strAutoNumber, AutoNumberStyles style)
        {
            if(strAutoNumber==null || strAutoNumber.Length == 0)
                return 1;

            // Styles not handled in the switch give 1.
            int nAutoNumber = 1;
            switch (style)
            {
                case AutoNumberStyles.Numeric:
                    // Non-digit text makes Convert.ToInt32 throw a FormatException.
                    nAutoNumber = Convert.ToInt32(strAutoNumber);
                    break;
                case AutoNumberStyles.LowerAlpha:
                    // Reverses FormatAsChar: the first letter gives 1..26 and each extra letter
                    // adds 26, so "bb" gives 2 + 26 = 28.
                    nAutoNumber = strAutoNumber[0] - 'a' + 1;
                    nAutoNumber += 26 * (strAutoNumber.Length - 1);
                    break;
                case AutoNumberStyles.UpperAlpha:
                    nAutoNumber = strAutoNumber[0] - 'A' + 1;
                    nAutoNumber += 26 * (strAutoNumber.Length - 1);
                    break;
                case AutoNumberStyles.UpperRoman:
                case AutoNumberStyles.LowerRoman:
                    // Case is folded so both roman styles are read through the one table.
                    nAutoNumber = ConvertRoman(strAutoNumber.ToUpperInvariant());
                    break;
            }
            return nAutoNumber;
        }

        // clear the numbering of all visible elements
        protected static void RemoveNumbering(ProjectData projdata)
        {
            // Invisible elements keep whatever numbering they had.
            foreach (ProjectElement element in projdata.Elements)
            {
                if (!element.Outline.Visiable)
                    continue;

                try
                {
                    element.Outline.Numbering = string.Empty;
                }
                catch (Exception backProgE)
                {
                    MethodBase m = MethodInfo.GetCurrentMethod();
                }
            }

        }

        protected static string ConvertNumber(int nNumber, AutoNumberStyles style)
        {
            // A style not handled here yields an empty string.
            string strNumber = string.Empty;
            switch (style)
            {
                case AutoNumberStyles.Numeric:
                    strNumber = nNumber.ToString();
                    break;
                case AutoNumberStyles.LowerAlpha:
                    strNumber = FormatAsChar(nNumber, 'a');
                    break;
                case AutoNumberStyles.UpperAlpha:
                    strNumber = FormatAsChar(nNumber, 'A');
                    break;
                case AutoNumberStyles.UpperRoman:
                    strNumber = FormatAsRoman(nNumber);
                    break;
                case AutoNumberStyles.LowerRoman:
                    strNumber = FormatAsRoman(nNumber).ToLowerInvariant();
                    break;
            }
            return strNumber;
        }

        protected static string FormatAsChar(int nNumber, int nStartChar)
        {
            // we start counting at 1 for sloppy users
            nNumber--;

            // Letters repeat instead of carrying: 1 gives "a", 26 gives "z", 27 gives "aa", and 28
            // becomes 27 after the decrement, so 27/26+1 sets length 2 and 27%26 = 1 picks 'b',
            // giving "bb".
            int nCount = nNumber/26 + 1;
            nNumber %= 26;

            return new string((char) (nStartChar + nNumber), nCount);
        }

        /// <summary>
        /// Paired tables ordered from the largest value down, with the subtractive pairs such as
        /// 900 "CM" in between, so a greedy pass can both write and read numerals.
        /// </summary>
        private static readonly int[] RomanValues = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        private static readonly string[] RomanDigits = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        /// <summary>
        /// Writes the number in upper case roman digits, e.g. 4 gives "IV" and 1994 gives "MCMXCIV".
        /// </summary>
        private static string FormatAsRoman(int nNumber)
        {
            var roman = new StringBuilder();
            for (int i = 0; i < RomanValues.Length; i++)
            {
                // Zero or negative input appends nothing and yields an empty string.
                for (; nNumber >= RomanValues[i]; nNumber -= RomanValues[i])
                    roman.Append(RomanDigits[i]);
            }
            return roman.ToString();
        }

        /// <summary>
        /// Reverses FormatAsRoman: "IV" gives 4. Other letters give a FormatException.
        /// </summary>
        private static int ConvertRoman(string strRoman)
        {
            int nNumber = 0;
            for (int i = 0; i < RomanValues.Length; i++)
            {
                // Matches prefixes in table order: "XIV" takes X (10), then IV (4), giving 14.
                while (strRoman.StartsWith(RomanDigits[i], StringComparison.Ordinal))
                {
                    nNumber += RomanValues[i];
                    strRoman = strRoman.Substring(RomanDigits[i].Length);
                }
            }
            if (strRoman.Length > 0)
                throw new FormatException("Not a roman number: " + strRoman);
            return nNumber;
        }

        /// <summary>
        /// Levels without a definition take the one of the same level from the
        /// AutoNumberDefDefaults resource; defined levels keep the project's styles.
        /// </summary>
        private static void FillDefaultStyles(AutoNumberDefinition[] numberdefs)
        {
            // When every level already has a definition the resource is not read.
            if (Array.TrueForAll(numberdefs, d => d != null))
                return;

            var defaults = LoadDefaultStyles();
            // Stops at the shorter array; filled entries are stored in the project's own array, so
            // they remain after the build.
            for (int i = 0; i < numberdefs.Length && i < defaults.Length; i++)
            {
                if (numberdefs[i] == null)
                    numberdefs[i] = defaults[i];
            }
        }

        /// <summary>
        /// The auto-number definitions of the AutoNumberDefDefaults resource, one per level.
        /// </summary>
        internal static AutoNumberDefinition[] LoadDefaultStyles()
        {
            var serializer = new XmlSerializer(typeof(AutoNumberDefinition[]));
            // The resource text is XML holding an array of AutoNumberDefinition, one per level.
            return (AutoNumberDefinition[])serializer.Deserialize(new StringReader(Resources.AutoNumberDefDefaults));
        }

        protected static bool IsFormatted(string strFormat)
        {
            // Null and empty both count as unformatted.
            return strFormat != null && strFormat.Length > 0;
        }

        protected static string FormatNumber(int nIndent, int[] nNumbers, AutoNumberDefinition[] numberdefs)
        {
            string strNumber = string.Empty;
            string strFormat = numberdefs[nIndent].Format;

            // say it isn't so lets get out of here and return blank
            if(nIndent < 0 || nIndent >= nNumbers.Length)
                return strNumber;

            if(!IsFormatted(strFormat))
                return strNumber;

            // A format without any '1' gives an empty result.
            if(strFormat.IndexOf('1') >= 0)
            {
                string strIndentNumber;
                int nSrc = strFormat.Length - 1;
                int nDefs = nIndent;
                // Walks the format right to left; each '1' takes the counter of the next shallower
                // level starting at nIndent, and other characters copy through, e.g. "1.1" at
                // indent 1 with counters 2 and 3, level 0 Numeric and level 1 LowerAlpha: '1'
                // gives "c", '.' gives ".c", '1' gives "2.c".
                while (nSrc > -1)
                {
                    // Once every level down to 0 has been used, any further '1' is copied as a
                    // literal character.
                    if (strFormat[nSrc] == '1' && nDefs > -1)
                    {
                        strIndentNumber = ConvertNumber(nNumbers[nDefs], numberdefs[nDefs].Style);
                        strNumber = strIndentNumber + strNumber;
                        nDefs--;
                    }
                    else
                        strNumber = strFormat[nSrc] + strNumber;
                        
                    nSrc--;
                }
            }

            return strNumber;
        }
    }
}
