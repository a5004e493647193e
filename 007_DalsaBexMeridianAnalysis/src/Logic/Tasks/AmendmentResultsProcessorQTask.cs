/*
 * Applies compare results back to the project. For each result it rebuilds the Word range from the
 * stored character offsets and clears that range's border. If the result is selected, it either
 * replaces the matched element's text or adds the range as a new section, and logs the change. All
 * changes share one compound history step, opened before the loop and closed in finally. Failures
 * of single results are gathered and raised together as a WarningException, which Execute records
 * as Completed with Error set.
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
    /// Applies the selected compare results in one undo step: a matched element takes the
    /// amended text, an unmatched paragraph becomes a new RFP element of the amendment; both are
    /// written to the audit log. The borders the comparison drew are removed from every result.
    /// </summary>
    public class AmendmentResultsProcessorQTask : QueuedTask<AmendmentResultsProcessorQTask.Args>
    {
        public class Args
        {
            public CompareResultCollection Results { get; set; }
            public Guid FileId { get; set; }
        }

        /// <exception cref="WarningException">Some results could not be applied.</exception>
        protected override TaskResult Run()
        {
            Args args = TaskData;
            Project project = App.Current.Project;
            Word._Document document = project.OpenDocumnet(args.FileId);
            ProjectFile file = project.Files.GetByFileId(args.FileId);
            // Nothing is changed and no history step is opened when the document is not open, the
            // file is not in the project, or there are no results.
            if (document == null || file == null || args.Results.IsNullOrEmpty())
                return TaskResult.None;

            List<CompareResult> results = args.Results.ToList();
            BeginProgress(Resources.UpdatingElementsString, results.Count);
            var failed = new List<string>();
            project.RfpElementHistory.BeginCompoundDo();
            try
            {
                foreach (CompareResult result in results)
                {
                    // Range holds the offsets as doubles, as the analysis stored them; Word's
                    // interop Range takes them as boxed objects passed by ref.
                    object start = (int)result.Range.X;
                    object end = (int)result.Range.Y;
                    Word.Range range = document.Range(ref start, ref end);
                    Project.ApplyBoarder(range, Color.Empty);
                    // Cancel only skips applying the change; the loop still runs on to clear every
                    // border and advance progress.
                    if (result.IsSelected && !IsCanceled)
                    {
                        try
                        {
                            if (result.CanUpdate)
                            {
                                project.Data.AuditLog.Add(new AuditEvent(AuditEvent.ActionType.Update, result.Match));
                                result.Match.Text = result.Text;
                            }
                            else if (result.CanAddNew)
                            {
                                // The new section gets no element type.
                                RfpElement element = project.AddSection(range, null, -1, file.PDF);
                                // A null element ends the whole loop, so later results keep their
                                // borders and are not applied.
                                if (element == null)
                                    break;
                                project.Data.AuditLog.Add(new AuditEvent(AuditEvent.ActionType.Add, element));
                            }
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
                // Sits in finally so the compound step is closed even when a range or border call
                // outside the inner catch throws.
                project.RfpElementHistory.EndCompoundDo();
            }
            if (failed.Count > 0)
                throw new WarningException(DisplayStrings.ScanAmendmentQTask_TaskCompleted_Error_Analyzing + Environment.NewLine + string.Join(Environment.NewLine, failed.Distinct()));
            return TaskResult.Completed;
        }
    }
}
