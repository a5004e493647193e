using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using DalsaBex.Meridian.WinApp.Logic;
using DalsaBex.Meridian.WinApp.Properties;
using WORD = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.WinApp
{
    internal partial class DocStyle
    {
        /// <summary>
        /// Holds the tag values that mark built-in styles not taken from a template or project.
        /// </summary>
        internal struct SpecialStyles
        {
            internal const string CopyFromSource = "CopyFromSource";
        }

        internal enum StyleSource
        {
            Unknown,
            Template,
            Project,
            Special
        }

        private bool m_bStyleDef = false;

        private string FontName;
        private float Size;
        private FontStyle Style;
        internal StyleSource Source = StyleSource.Unknown;

        internal string Name;
        internal string Tag;

        internal DocStyle()
        { }

        /// <summary>
        /// A null Word style leaves Name null.
        /// </summary>
        internal DocStyle(WORD.Style style)
        {
            if (style != null)
                Name = style.NameLocal;
        }

        internal DocStyle(string strStyleName)
        {
            // An empty or null name leaves Name null.
            if(strStyleName != null && strStyleName.Length > 0)
                Name = strStyleName;
        }

        /// <summary>
        /// Two styles are equal when their names match, and a string compares to the name directly,
        /// so lookups by IndexOf treat same-named styles as one entry. Any other non-DocStyle
        /// argument throws on the cast.
        /// </summary>
        public override bool Equals(object docstyle)
        {
            if (docstyle is DBNull)
                return false;
            else if (docstyle is string)
                return Name == (string)docstyle;
            else
                return Name == ((DocStyle)docstyle).Name;
        }

        /// <summary>
        /// The hash stays per instance while equality goes by name, so hash-based collections will
        /// not find an equal style.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }

        internal Font ToFont()
        {
            // The definition is read once on demand; m_bStyleDef guards repeat loads.
            if (!m_bStyleDef)
                GetStyleDefinition();

            // No font name means no font can be built, so null is returned.
            if(FontName == null || FontName.Length == 0)
                return null;

            return new Font(FontName, Size, Style, GraphicsUnit.Point, 0);
        }
    }
}
