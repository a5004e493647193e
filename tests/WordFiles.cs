using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DalsaBex.Tests
{
    /// <summary>
    /// The Word documents the tests give the programs, written with the Open XML SDK.
    /// </summary>
    static class WordFiles
    {
        /// <summary>Writes a document of the paragraphs, in a folder made if need be, and returns its name.</summary>
        public static string Write(string file, params string[] paragraphs)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (WordprocessingDocument doc = WordprocessingDocument.Create(file, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                doc.AddMainDocumentPart().Document = new W.Document(new W.Body(paragraphs.Select(p => new W.Paragraph(new W.Run(new W.Text(p))))));
            return file;
        }
    }
}
