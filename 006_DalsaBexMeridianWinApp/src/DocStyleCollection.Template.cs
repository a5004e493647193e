/*
 * Provides the background work step that opens the outline template with the Open XML SDK and
 * lists its visible paragraph styles for the style collection.
 */
using System.ComponentModel;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace DalsaBex.Meridian.WinApp
{
    internal partial class DocStyleCollection
    {
        /// <summary>
        /// Reads the paragraph styles that the template (e.Argument) offers, hidden ones left out,
        /// into e.Result as DocStyle[].
        /// </summary>
        protected void workerGetStyles_DoWork(object sender, DoWorkEventArgs e)
        {
            // Opens the template file named by e.Argument read-only; the using block closes it.
            using (WordprocessingDocument template = WordprocessingDocument.Open((string)e.Argument, false))
            {
                StyleDefinitionsPart part = template.MainDocumentPart.StyleDefinitionsPart;
                // A template without a style part leaves e.Result null, not an empty array.
                if (part == null || part.Styles == null)
                    return;
                // Keeps only styles typed as paragraph styles that have a name and no semiHidden
                // element. Presence alone excludes a style, whatever value semiHidden holds. Each
                // kept style becomes a DocStyle marked as coming from the template.
                e.Result = part.Styles.Elements<Style>()
                    .Where(s => s.Type != null && s.Type.Value == StyleValues.Paragraph && s.StyleName != null && s.SemiHidden == null)
                    .Select(s => new DocStyle(s.StyleName.Val.Value) { Source = DocStyle.StyleSource.Template })
                    .ToArray();
            }
        }
    }
}
