using System;

namespace DalsaBex.Meridian.Analysis.Logic.Tasks
{
    /// <summary>
    /// How a queued task ended.
    /// </summary>
    public enum TaskResult
    {
        /// <summary>
        /// Not run yet, or it had nothing to do.
        /// </summary>
        None,
        Completed,
        Canceled,
        Failed
    }

    /// <summary>
    /// A piece of work that the <see cref="TaskQueue"/> runs after the ones queued before it.
    /// </summary>
    public interface IQueuedTask
    {
        /// <summary>
        /// The arguments of the task, which it also fills with its results.
        /// </summary>
        object TaskData { get; }

        TaskResult Result { get; }

        /// <summary>
        /// Why the task failed; a WarningException means it did part of its work.
        /// </summary>
        Exception Error { get; }

        /// <summary>
        /// True from the moment the task is queued until it has completed.
        /// </summary>
        bool IsBusy { get; set; }

        /// <summary>
        /// Set when the user cancels; the task stops at its next step.
        /// </summary>
        bool IsCanceled { get; set; }

        string Status { get; }

        int ProgressMax { get; }

        int ProgressValue { get; }

        /// <summary>
        /// Called once the task has run.
        /// </summary>
        Action<IQueuedTask> ActionCompleted { get; set; }

        /// <summary>
        /// Raised when Status or the progress values change.
        /// </summary>
        event EventHandler ProgressChanged;

        /// <summary>
        /// Does the work; errors end up in Error, not thrown.
        /// </summary>
        void Execute();
    }
}
