using System;
using System.IO;
using System.Linq;
using DalsaBex.IO.Store;
using DalsaBex.Meridian;
using DalsaBex.Meridian.Analysis.DataObjects;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Logic.Tasks;
using DocumentFormat.OpenXml.Packaging;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Tests
{
    /// <summary>
    /// The logic of the WPF program (007) that needs no WPF, run under Mono through the program's
    /// own classes; Word is the in-memory stand-in.
    /// </summary>
    public class AnalysisTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "AnalysisTests" + Guid.NewGuid().ToString("N"));

        public AnalysisTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void AmendmentIsComparedWithTheRequirementsOfTheSolicitation()
        {
            var data = new ProjectData(ElementTypeCollection.LoadDefaults()) { Title = "Bid" };
            data.Files.Add("Bid.mpml", ProjectDataFileType.Data, null);
            ProjectDataFile solicitation = data.Files.Add("RFP.docx", ProjectDataFileType.Document, null);
            ProjectDataFile amendment = data.Files.Add("Amendment 1.docx", ProjectDataFileType.Amendment, null);
            solicitation.WasOpenOnClose = false;
            amendment.WasOpenOnClose = false;
            var delivery = new RfpElement { ID = Guid.NewGuid(), Type = "Requirement", FileId = solicitation.FileId.ToString(), Text = "The contractor shall deliver the system within 90 days." };
            var training = new RfpElement { ID = Guid.NewGuid(), Type = "Requirement", FileId = solicitation.FileId.ToString(), Text = "The contractor shall train ten operators." };
            data.RfpElements.Add(delivery);
            data.RfpElements.Add(training);
            string projectFile = Path.Combine(folder, "Bid.mpml");
            data.Save(projectFile);
            WriteDocument(Path.Combine(folder, "Amendment 1.docx"),
                "The contractor shall deliver the system within 120 days.",
                "The contractor shall train ten operators.",
                "",
                "Offers shall include a warranty of two years.");

            Project project = Project.Open(projectFile, new Common(projectFile));
            ProjectFile file = project.Files.Single(f => f.PDF.Type == ProjectDataFileType.Amendment);
            object name = file.FullPath;
            object missing = Type.Missing;
            Word._Document document = new Word.Application().Documents.Open(ref name, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            var task = new AnalyzeAmendmentQTask
                       {
                           TaskData = new AnalyzeAmendmentQTask.Args { Results = new CompareResultCollection(), ProjectFile = file, Document = document, MatchTolerance = 80 }
                       };

            task.Execute();

            Assert.Null(task.Error);
            Assert.Equal(TaskResult.Completed, task.Result);
            Assert.Equal("Amendment 1.docx", task.TaskArgs.FileName);
            Assert.Equal(amendment.FileId, task.TaskArgs.FileId);
            // The unchanged requirement and the empty paragraph give no result.
            Assert.Equal(2, task.TaskArgs.Results.Count);
            CompareResult changed = task.TaskArgs.Results[0];
            Assert.Equal(delivery.ID, changed.Match.ID);
            Assert.True(changed.CanUpdate);
            Assert.False(changed.CanAddNew);
            Assert.Equal(89, changed.Equality);
            Assert.Contains("<del", changed.HtmlDiffs);
            Assert.Contains("<ins", changed.HtmlDiffs);
            Assert.Equal(new System.Windows.Point(0, 56), changed.Range);
            CompareResult added = task.TaskArgs.Results[1];
            Assert.Null(added.Match);
            Assert.True(added.CanAddNew);
            Assert.Equal("Offers shall include a warranty of two years.", added.Text);
            Assert.All(task.TaskArgs.Results, r => Assert.True(r.IsSelected));
        }

        private static void WriteDocument(string fileName, params string[] paragraphs)
        {
            using (WordprocessingDocument document = WordprocessingDocument.Create(fileName, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                document.AddMainDocumentPart().Document = new W.Document(new W.Body(
                    paragraphs.Select(text => new W.Paragraph(new W.Run(new W.Text(text))))));
                document.MainDocumentPart.Document.Save();
            }
        }
    }
}
