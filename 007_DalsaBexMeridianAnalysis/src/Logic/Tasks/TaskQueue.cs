using System;
using System.Collections.Generic;
using System.Windows.Threading;

namespace DalsaBex.Meridian.Analysis.Logic.Tasks
{
    /// <summary>
    /// Runs the queued tasks one after the other on the thread that made the queue (the UI
    /// thread, where Word is called), each once the dispatcher is idle. The status bar shows the
    /// progress of the running task, and its cancel reaches the task.
    /// </summary>
    internal class TaskQueue
    {
        private readonly Queue<IQueuedTask> tasks = new Queue<IQueuedTask>();
        private readonly Dispatcher dispatcher = Dispatcher.CurrentDispatcher;
        private IQueuedTask running;

        internal void Enqueue(IQueuedTask task)
        {
            if (task == null)
                return;
            task.IsBusy = true;
            tasks.Enqueue(task);
            if (running == null)
                dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(RunNext));
        }

        private void RunNext()
        {
            if (running != null || tasks.Count == 0)
                return;
            running = tasks.Dequeue();
            var progress = App.MainViewModel.Progress;
            progress.IsCanceled = false;
            running.ProgressChanged += TaskProgressChanged;
            try
            {
                running.Execute();
            }
            finally
            {
                running.ProgressChanged -= TaskProgressChanged;
                progress.ProgressMax = 0;
                progress.ProgressValue = 0;
                progress.Status = null;
                IQueuedTask completed = running;
                running = null;
                completed.IsBusy = false;
                if (completed.ActionCompleted != null)
                    completed.ActionCompleted(completed);
                if (tasks.Count > 0)
                    dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(RunNext));
            }
        }

        /// <summary>
        /// Shows the task's progress and lets the UI draw it and take a cancel before the task
        /// goes on.
        /// </summary>
        private void TaskProgressChanged(object sender, EventArgs e)
        {
            var task = (IQueuedTask)sender;
            var progress = App.MainViewModel.Progress;
            progress.ProgressMax = task.ProgressMax;
            progress.Status = task.Status;
            progress.ProgressValue = Math.Min(task.ProgressValue, task.ProgressMax);
            App.DoEvents();
            task.IsCanceled = progress.IsCanceled;
        }
    }
}
