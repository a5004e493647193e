/*
 * Deletes the given elements that are still in the project, all inside one compound history step.
 * Outside undo/redo, a memento of each element's index and section mark range is recorded before
 * the mark and the element are removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalsaBex.Meridian.Analysis.Properties;

namespace DalsaBex.Meridian.Analysis.Logic.Tasks
{
    /// <summary>
    /// Removes RFP elements from the project, with their borders and section marks, in one undo
    /// step that puts them back.
    /// </summary>
    public class DeleteElementsQTask : QueuedTask<DeleteElementsQTask.Args>
    {
        public class Args
        {
            public List<RfpElement> Elements { get; set; }
        }

        protected override TaskResult Run()
        {
            Project project = App.Current.Project;
            // Returns None when there is no project or the list is empty.
            if (project == null || TaskData.Elements.IsNullOrEmpty())
                return TaskResult.None;

            // Iterates a copy of the list, not the caller's list.
            List<RfpElement> elements = TaskData.Elements.ToList();
            BeginProgress(Resources.RemovingElementsString, elements.Count);
            project.RfpElementHistory.BeginCompoundDo();
            try
            {
                foreach (RfpElement element in elements)
                {
                    if (IsCanceled)
                        break;
                    // Elements no longer in the project are skipped and do not advance progress.
                    int index = project.Data.RfpElements.IndexOf(element);
                    if (index < 0)
                        continue;

                    // During undo or redo, no new memento is recorded.
                    if (!project.RfpElementHistory.InUndoRedo)
                    {
                        LocationMark mark = RfpElements.LocateElement(element, RfpElements.LocateMarkOptions.OpenIfNotFound);
                        bool marked = mark != null && mark.Exists();
                        // The index and mark range are taken before removal. With no existing
                        // mark, both offsets are 0.
                        project.RfpElementHistory.Do(new RemoveRfpElementMemento(index, element, marked ? mark.Start : 0, marked ? mark.End : 0));
                    }
                    RfpElements.DeleteLocationMark(project, element);
                    project.Data.RfpElements.Remove(element);
                    ProgressValue++;
                }
            }
            finally
            {
                project.RfpElementHistory.EndCompoundDo();
            }
            return TaskResult.Completed;
        }
    }
}
