using System;
using QUAVITEC = DalsaBex;
using WORD = Microsoft.Office.Interop.Word;
using System.Text.RegularExpressions;
using System.Reflection;

namespace DalsaBex.Meridian.WinApp.Logic
{
    /// <summary>
    /// Wraps a Word field whose code has the form "QUAVITEC_&lt;name&gt; \* MERGEFORMAT". It
    /// exposes the tag name and the field's result range.
    /// </summary>
    class FieldCodeTag
    {
        internal FieldCodeTag(WORD.Field wdField)
        {
            Initalize(wdField);
        }

        /// <summary>
        /// Finds the specified tag in the document.
        /// </summary>
        /// <param name="wdDoc">The WORD document object.</param>
        /// <param name="strTagName">Name of the Tag within a FieldCode as bookmark.</param>
        /// <returns>Returns FieldCodeTag Object or null if nothing found.</returns>
        internal static FieldCodeTag Find(WORD._Document wdDoc, string strTagName)
        {
            // A null or empty name returns null without reading the document.
            if (string.IsNullOrEmpty(strTagName)) return null;
            FieldCodeTag tag;
            // Fields are scanned in document order. The first field whose tag equals the name
            // (case-sensitive) is returned.
            foreach (WORD.Field wdField in wdDoc.Fields)
            {
                if (!IsValid(wdField)) continue;
                tag = new FieldCodeTag(wdField);
                if (tag.Name == strTagName) return tag;
            }
            return null;
        }

		internal static bool IsValid(WORD.Field wdField)
		{
            if (wdField == null) return false;
			string strName = wdField.Code.Text;			
            return IsValid(strName);
		}
		private static bool IsValid ( string strName )
		{
            if (string.IsNullOrEmpty(strName)) return false;
			// An empty char array makes TrimStart remove leading white space.
			strName = strName.TrimStart(new char[] { });
            // Only the prefix is checked here. The full pattern is applied in GetTagName.
            return strName.StartsWith(FIELD_CODE_PREFIX);
		}

        const string FIELD_CODE_PREFIX = "QUAVITEC_";
        const string FIELD_FORTMAT = "QUAVITEC_{0} \\* MERGEFORMAT";
        /// <summary>
        /// The name is one or more word characters. One space and "\* MERGEFORMAT" must follow, so
        /// "QUAVITEC_Title \* MERGEFORMAT" yields "Title".
        /// </summary>
        const string FIELD_PATTERN = @"^QUAVITEC_(?<TagName>\w+) \\\* MERGEFORMAT";

        private string m_strName = null;
        /// <summary>
        /// Gets or sets the FieldCode Tagname of this instance.        
        /// </summary>
        /// <value>String value.</value>
        public string Name
        {
            get { return m_strName; }
            set { 
                m_strName = value; }
        }

        private WORD.Field m_wdField;

        /// <summary>
        /// Gets or sets the word fieldCode.
        /// </summary>
        /// <value>The word fieldCode.</value>
        public WORD.Field FieldCode
        {
            get { return m_wdField; }
            set { m_wdField = value; }
        }

        public WORD.Range Range { get { return GetRange(); } }
          
        private WORD.Range GetRange()
        {
            // Result is the field's displayed text, not its code.
            return m_wdField == null ? null : m_wdField.Result;
        }

        private void Initalize(WORD.Field wdField)
        {
            if (wdField == null || !IsValid(wdField)) return;
                m_strName = GetTagName(wdField);
                // A field is kept only when the pattern matched. Otherwise Name, FieldCode and
                // Range all stay null.
                if (m_strName != null) m_wdField = wdField;
        }
        private string GetTagName(WORD.Field wdField)
        {
            string test = wdField.Code.Text;
            Regex rx = new Regex(FIELD_PATTERN);
            try
            {
                test = test.TrimStart(new char[] { });
                Match m = rx.Match(test);                
                if (m.Success)
                    return m.Groups["TagName"].Value;
            }
            catch (Exception)
            {
                MethodBase.GetCurrentMethod();
            }
            return null;

        }             
    }
}
