using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Settings = DalsaBex.Meridian.WinApp.Properties.Settings;
using WStyle = DocumentFormat.OpenXml.Wordprocessing.Style;

namespace DalsaBex.Meridian.WinApp
{
    /// <summary>
    /// The font a style has in the outline template, for showing elements with their fonts.
    /// </summary>
    internal static class DocStyleFont
    {
        /// <summary>
        /// Half-points, Word's size when neither the style nor the document defaults give one.
        /// </summary>
        private const int DefaultHalfPoints = 20;

        private class StyleDefinition
        {
            internal string FontName;
            internal float Size;
            internal FontStyle Style;
        }

        /// <summary>
        /// The definitions read so far, by template and style name.
        /// </summary>
        private static readonly Dictionary<string, StyleDefinition> m_definitions = new Dictionary<string, StyleDefinition>();

        internal static System.Drawing.Font ToFont(this DocStyle docStyle)
        {
            // The definition is read once on demand; the cache guards repeat loads.
            string strTemplate = Settings.Default.General.OutlineTemplate;
            string key = strTemplate + "|" + docStyle.Name;
            StyleDefinition def;
            if (!m_definitions.TryGetValue(key, out def))
                m_definitions[key] = def = GetStyleDefinition(strTemplate, docStyle.Name);

            // No font name means no font can be built, so null is returned.
            if(def.FontName == null || def.FontName.Length == 0)
                return null;

            return new System.Drawing.Font(def.FontName, def.Size, def.Style, GraphicsUnit.Point, 0);
        }

        /// <summary>
        /// Reads the font of the style from the outline template: the run properties of the style
        /// and of the styles it is based on, then the document defaults. Without a template or
        /// such a style the font stays unknown.
        /// </summary>
        private static StyleDefinition GetStyleDefinition(string strTemplate, string strName)
        {
            StyleDefinition def = new StyleDefinition();
            if (string.IsNullOrEmpty(strName) || string.IsNullOrEmpty(strTemplate) || !File.Exists(strTemplate))
                return def;

            using (WordprocessingDocument template = WordprocessingDocument.Open(strTemplate, false))
            {
                StyleDefinitionsPart part = template.MainDocumentPart.StyleDefinitionsPart;
                if (part == null || part.Styles == null)
                    return def;
                Styles styles = part.Styles;
                WStyle style = styles.Elements<WStyle>().FirstOrDefault(s => s.StyleName != null && s.StyleName.Val == strName);
                if (style == null)
                    return def;

                RunFonts fonts = null;
                FontSize size = null;
                bool? bold = null, italic = null, underline = null;
                // The style's own properties win over those of the styles it is based on.
                for (int depth = 0; style != null && depth < 10; depth++)
                {
                    StyleRunProperties rp = style.StyleRunProperties;
                    if (rp != null)
                    {
                        if (fonts == null && rp.RunFonts != null && rp.RunFonts.Ascii != null) fonts = rp.RunFonts;
                        if (size == null) size = rp.FontSize;
                        if (bold == null && rp.Bold != null) bold = rp.Bold.Val == null || rp.Bold.Val.Value;
                        if (italic == null && rp.Italic != null) italic = rp.Italic.Val == null || rp.Italic.Val.Value;
                        if (underline == null && rp.Underline != null) underline = rp.Underline.Val == null || rp.Underline.Val.Value != UnderlineValues.None;
                    }
                    string strBasedOn = style.BasedOn == null ? null : style.BasedOn.Val;
                    style = strBasedOn == null ? null : styles.Elements<WStyle>().FirstOrDefault(s => s.StyleId == strBasedOn);
                }

                RunPropertiesBaseStyle defaults = styles.DocDefaults == null || styles.DocDefaults.RunPropertiesDefault == null
                    ? null : styles.DocDefaults.RunPropertiesDefault.RunPropertiesBaseStyle;
                if (fonts == null && defaults != null && defaults.RunFonts != null && defaults.RunFonts.Ascii != null) fonts = defaults.RunFonts;
                if (size == null && defaults != null) size = defaults.FontSize;
                if (fonts == null)
                    return def;

                def.FontName = fonts.Ascii.Value;
                def.Size = (size == null || size.Val == null ? DefaultHalfPoints : int.Parse(size.Val.Value)) / 2f;
                def.Style = (bold == true ? FontStyle.Bold : FontStyle.Regular)
                      | (italic == true ? FontStyle.Italic : FontStyle.Regular)
                      | (underline == true ? FontStyle.Underline : FontStyle.Regular);
            }
            return def;
        }
    }
}
