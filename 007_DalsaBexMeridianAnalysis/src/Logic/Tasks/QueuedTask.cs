using System;
using System.ComponentModel;

namespace DalsaBex.Meridian.Analysis.Logic.Tasks
{
    /// <summary>
    /// What every queued task shares: its arguments, its result and error, and its progress.
    /// </summary>
    public abstract class QueuedTask<TArgs> : IQueuedTask where TArgs : class
    {
        private int progressValue;

        public TArgs TaskData { get; set; }

        /// <summary>
        /// The arguments of the task, as they were filled while it ran.
        /// </summary>
        public TArgs TaskArgs
        {
            get { return TaskData; }
        }

        object IQueuedTask.TaskData
        {
            get { return TaskData; }
        }

        public TaskResult Result { get; protected set; }

        public Exception Error { get; protected set; }

        public bool IsBusy { get; set; }

        public bool IsCanceled { get; set; }

        public string Status { get; protected set; }

        public int ProgressMax { get; protected set; }

        public int ProgressValue
        {
            get { return progressValue; }
            protected set
            {
                progressValue = value;
                OnProgressChanged();
            }
        }

        public Action<IQueuedTask> ActionCompleted { get; set; }

        public event EventHandler ProgressChanged;

        public void Execute()
        {
            IsBusy = true;
            Error = null;
            try
            {
                Result = Run();
                if (IsCanceled && Result == TaskResult.Completed)
                    Result = TaskResult.Canceled;
            }
            catch (WarningException e)
            {
                Error = e;
                Result = TaskResult.Completed;
            }
            catch (Exception e)
            {
                Error = e;
                Result = TaskResult.Failed;
            }
        }

        /// <summary>
        /// The work of the task; returns None when there was nothing to do.
        /// </summary>
        protected abstract TaskResult Run();

        /// <summary>
        /// Starts a run of steps: the status text and the number of steps.
        /// </summary>
        protected void BeginProgress(string status, int max)
        {
            Status = status;
            ProgressMax = max;
            ProgressValue = 0;
        }

        protected void OnProgressChanged()
        {
            var handler = ProgressChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
