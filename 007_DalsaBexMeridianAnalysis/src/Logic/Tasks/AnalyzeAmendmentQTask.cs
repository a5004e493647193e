using System;
using System.Collections.Generic;
using System.Linq;
using DalsaBex.Meridian.Analysis.DataObjects;
using DalsaBex.Meridian.Analysis.Logic.Extensions;
using DalsaBex.Meridian.Analysis.Properties;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.Analysis.Logic.Tasks
{
    /// <summary>
    /// Compares an amendment with the RFP elements of the other files: every paragraph that is
    /// not an element word for word becomes a compare result, matched to the element it shares
    /// most words with when that share reaches the tolerance, or else offered as a new element.
    /// </summary>
    public class AnalyzeAmendmentQTask : QueuedTask<AnalyzeAmendmentQTask.Args>
    {
        public class Args
        {
            public CompareResultCollection Results { get; set; }
            public ProjectFile ProjectFile { get; set; }
            public Word._Document Document { get; set; }
            /// <summary>
            /// The least share of a paragraph's words, in percent, that an element must hold in
            /// the same order to be its match.
            /// </summary>
            public int MatchTolerance { get; set; }
            public string FileName { get; set; }
            public Guid FileId { get; set; }
        }

        protected override TaskResult Run()
        {
            Args args = TaskData;
            if (args.Document == null || args.ProjectFile == null)
                throw new ArgumentException(string.Format(DisplayStrings.AnalyzeDocumentQTask_InvalidSelectedFile_ErrorMessage, args.FileName));
            args.FileName = args.ProjectFile.FileName;
            args.FileId = args.ProjectFile.FileId;

            string fileId = args.FileId.ToString();
            List<RfpElement> elements = args.ProjectFile.Project.Data.RfpElements.Where(e => e.FileId != fileId).ToList();
            string text = args.Document.Range().Text ?? string.Empty;
            BeginProgress(Resources.ScanDocumentString, Math.Max(1, text.Length));

            int start = 0;
            foreach (string paragraph in text.Split('\r'))
            {
                if (IsCanceled)
                    break;
                int end = start + paragraph.Length;
                CompareResult result = Compare(RfpElements.CleanString(paragraph), elements, args.MatchTolerance);
                if (result != null)
                {
                    result.Range = new System.Windows.Point(start, end);
                    args.Results.Add(result);
                    Hilight(args.Document, start, end);
                }
                start = end + 1;
                ProgressValue = start;
            }
            return TaskResult.Completed;
        }

        /// <summary>
        /// The compare result of a paragraph: null for an empty one and for one that an element
        /// holds word for word; else matched (to update) with the element of the highest share at
        /// or above the tolerance, or unmatched (to add).
        /// </summary>
        internal static CompareResult Compare(string text, IEnumerable<RfpElement> elements, int matchTolerance)
        {
            if (string.IsNullOrEmpty(text))
                return null;

            RfpElement match = null;
            int best = -1;
            foreach (RfpElement element in elements.Where(e => !string.IsNullOrEmpty(e.Text)))
            {
                if (element.Text == text)
                    return null;
                int equality = text.CompareSentences(element.Text, true);
                if (equality > best)
                {
                    best = equality;
                    match = element;
                }
            }

            var result = new CompareResult { Text = text, IsSelected = true };
            if (match != null && best >= matchTolerance)
            {
                result.Match = match;
                result.CanUpdate = true;
            }
            else
            {
                result.CanAddNew = true;
            }
            return result;
        }

        private static void Hilight(Word._Document document, int start, int end)
        {
            object oStart = start;
            object oEnd = end;
            Project.ApplyBoarder(document.Range(ref oStart, ref oEnd), Settings.Default.View.Recognized.ToColor());
        }
    }
}
