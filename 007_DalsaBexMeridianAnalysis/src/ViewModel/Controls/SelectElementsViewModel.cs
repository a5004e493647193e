/*
 * Drives a dialog for picking project elements from the shared list owned by the analyze page. The
 * constructor and the first read of ProjectElements save that list's multi-select and read-only
 * settings and override them. Show reapplies the overrides and makes the dialog visible. Accept
 * and Cancel both go through Close, which hides the dialog, restores the saved settings and raises
 * CompletedEvent with the outcome. IsCanceled becomes true whenever the dialog is shown and is
 * cleared only by accepting.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    public class SelectElementsViewModel : ViewModelBase
    {
        /// <summary>
        /// Multi-select setting the shared list had before this dialog changed it; Close restores
        /// it.
        /// </summary>
        private readonly bool canMultiSelectSave;
        private RelayCommand acceptCommand;
        private RelayCommand cancelCommand;
        private RfpElementsViewModel projectElementsViewModel;
        private bool isVisible;
        private bool isCanceled;
        /// <summary>
        /// Read-only setting saved at the first successful lookup of ProjectElements; Close
        /// restores it.
        /// </summary>
        private bool isReadOnlySave;
        #region ctor

        public SelectElementsViewModel(MainWindowViewModel mainViewModel, string displayName, bool multiSelect = true) : base(mainViewModel)
        {
            DisplayName = displayName ?? "Project Requirements";
            // ProjectElements is read here, so the analyze page's list must be found at
            // construction or this line throws NullReferenceException.
            canMultiSelectSave = this.ProjectElements.CanSelectMultipleItems;
            this.ProjectElements.CanSelectMultipleItems = IsMultiSelect = multiSelect;
        }
        #endregion

        #region Observables

        public event EventHandler<CompletedEventArgs> CompletedEvent;

        public bool IsMultiSelect { get; set; }

        public bool IsVisible
        {
            get { return isVisible; }
            private set { isVisible = value; OnPropertyChanged(() => IsVisible);
                if (isVisible)
                {
                    // Showing sets IsCanceled to true, and it stays true until Close records an
                    // accepted result.
                    IsCanceled = true;
                }
            }
        }

        public bool IsCanceled
        {
            get { return isCanceled; }
            set { isCanceled = value; OnPropertyChanged(() => IsCanceled); }
        }

        public RfpElementsViewModel ProjectElements
        {
            get
            {
                if (projectElementsViewModel == null)
                {
                    // Resolved lazily and cached; while FindPage finds no analyze page this stays
                    // null, and the lookup is retried on the next read.
                    projectElementsViewModel = this.MainViewModel.FindPage<AnalyzePageViewModel>()?.ProjectElements;

                    if (projectElementsViewModel != null)
                    {
                        isReadOnlySave = projectElementsViewModel.IsReadOnly;
                        // The shared list is forced read-only while this dialog uses it, after its
                        // previous state is saved.
                        projectElementsViewModel.IsReadOnly = true;
                    }
                }
                return projectElementsViewModel;
            }
        }

        public RfpElementViewModel ActiveElement
        {
            // Null when nothing is selected or the selected item is not an RfpElementViewModel;
            // reads the field directly, relying on the constructor having resolved it.
            get { return projectElementsViewModel.SelectedItem as RfpElementViewModel; }
            set
            {
                if (projectElementsViewModel.SelectedItem == value)
                {
                    return;
                }
                projectElementsViewModel.SelectedItem = value;
                OnPropertyChanged(() => ActiveElement);
            }
        }

        #endregion

        #region Commands

        public RelayCommand AcceptCommand
        {
            // Both commands are created once, on first read; Accept is enabled only while
            // ActiveElement is non-null.
            get { return acceptCommand ?? (acceptCommand = new RelayCommand(param => OnAcceptCommand(), param => CanAcceptCommand)); }
        }

        public RelayCommand CancelCommand
        {
            get { return cancelCommand ?? (cancelCommand = new RelayCommand(param => OnCancelCommand(), param => CanCancelCommand)); }
        }

        public bool CanCancelCommand
        {
            [SuppressMessage("ReSharper", "ConvertIfStatementToReturnStatement")]
            get
            {
                return true;
            }
        }
        public bool CanAcceptCommand
        {
            [SuppressMessage("ReSharper", "ConvertIfStatementToReturnStatement")]
            get
            {
                return ActiveElement != null;
            }
        }
        #endregion

        #region Methods

        public void Show()
        {
            // Reapplied on every Show because Close restores the saved settings, so one instance
            // can be shown again.
            ProjectElements.IsReadOnly = true;
            ProjectElements.CanSelectMultipleItems = IsMultiSelect;
            IsVisible = true;
        }

        private void OnAcceptCommand()
        {
            Close(CompletedEventArgs.EventStatus.Accepted);
        }
        
        private void OnCancelCommand()
        {
            Close(CompletedEventArgs.EventStatus.Canceled);
        }

        private void Close(CompletedEventArgs.EventStatus status)
        {
            // Settings are restored and IsCanceled updated before CompletedEvent is raised, so
            // handlers see the shared list in its original state and the final outcome.
            IsVisible = false;
            ProjectElements.CanSelectMultipleItems = canMultiSelectSave;
            ProjectElements.IsReadOnly = isReadOnlySave;
            IsCanceled = status == CompletedEventArgs.EventStatus.Canceled;
            CompletedEvent?.Invoke(this, new CompletedEventArgs(status));
        }
               

        #region EventArgs

        /// <summary>
        /// Tells CompletedEvent handlers whether the dialog closed by Accept or Cancel; Status is
        /// set only by the constructor.
        /// </summary>
        public class CompletedEventArgs : EventArgs
        {
            public enum EventStatus
            {
                Accepted,
                Canceled
            }

            public CompletedEventArgs(EventStatus status)
            {
                Status = status;
            }

            public EventStatus Status { get; private set; }
        }
        #endregion
        #endregion
    }
}
