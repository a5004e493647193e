/*
 * Adds each selected scan result to the project as an RFP element. The stored offsets give the
 * Word range, whose border is cleared for every result. AddSection then creates the element there,
 * and the scan's text, list location, recognized words and rank are copied onto it. All additions
 * form one compound history step, closed in finally. Per-result errors are gathered and raised as
 * a WarningException only after that step is closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DalsaBex.Meridian.Analysis.DataObjects;
using DalsaBex.Meridian.Analysis.Properties;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.Analysis.Logic.Tasks
{
    /// <summary>
    /// Turns the selected scan results into RFP elements with their section marks, in one undo
    /// step; the borders the scan drew are removed from every result.
    /// </summary>
    public class AnalyzeResultsProcessorQTask : QueuedTask<AnalyzeResultsProcessorQTask.Args>
    {
        public class Args
        {
            public ScanResultCollection ScanResults { get; set; }
            public Guid FileId { get; set; }
        }

        /// <exception cref="WarningException">Some results could not be added.</exception>
        protected override TaskResult Run()
        {
            Args args = TaskData;
            Project project = App.Current.Project;
            Word._Document document = project.OpenDocumnet(args.FileId);
            ProjectFile file = project.Files.GetByFileId(args.FileId);
            // Returns None without touching the document when it is not open, the file is unknown
            // to the project, or there are no results.
            if (document == null || file == null || args.ScanResults.IsNullOrEmpty())
                return TaskResult.None;

            List<ScanResult> results = args.ScanResults.ToList();
            BeginProgress(Resources.ImportingElementsStatusString, results.Count);
            var failed = new List<string>();
            project.RfpElementHistory.BeginCompoundDo();
            try
            {
                foreach (ScanResult result in results)
                {
                    object start = (int)result.Range.X;
                    object end = (int)result.Range.Y;
                    Word.Range range = document.Range(ref start, ref end);
                    Project.ApplyBoarder(range, Color.Empty);
                    // A canceled run still clears the remaining borders and advances progress, but
                    // adds nothing more.
                    if (result.IsSelected && !IsCanceled)
                    {
                        try
                        {
                            RfpElement element = project.AddSection(range, result.ElementType, -1, file.PDF);
                            // Stops the loop, so results after this one keep their borders and are
                            // not added.
                            if (element == null)
                                break;
                            element.Text = result.Text;
                            // An empty location leaves whatever location the element already has.
                            if (!string.IsNullOrEmpty(result.Location))
                                element.Location = result.Location;
                            // A set, so a word recognized more than once is stored once.
                            element.TextRecognized = new HashSet<string>(result.TextRecognized);
                            // Recognized holds each recognizer's Description, or its Text when
                            // there is none, as Scan adds them. The first recognizer in settings
                            // order whose key is there gives the rank. If none matches, for
                            // example after the recognizer was edited, the rank is left as it is.
                            Recognizer recognizer = Settings.Default.Recognizers.FirstOrDefault(r => result.Recognized.Contains(r.Description ?? r.Text));
                            if (recognizer != null)
                                element.Rank = recognizer.ElementRank;
                        }
                        catch (Exception e)
                        {
                            failed.Add(e.Message);
                        }
                    }
                    ProgressValue++;
                }
            }
            finally
            {
                project.RfpElementHistory.EndCompoundDo();
            }
            if (failed.Count > 0)
                throw new WarningException(DisplayStrings.AnalyzeResultsProcessorQTask_TaskCompleted_Error + Environment.NewLine + string.Join(Environment.NewLine, failed.Distinct()));
            return TaskResult.Completed;
        }
    }
}
