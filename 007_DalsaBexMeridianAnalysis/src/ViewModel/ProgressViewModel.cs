namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// The page shown while the program creates or opens a project: a status text and the status
    /// bar progress. Close returns to the page that was active when it was shown.
    /// </summary>
    public class ProgressViewModel : ViewModelBase
    {
        private string status;
        private ViewModelBase previousPage;

        public ProgressViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
        }

        public string Status
        {
            get { return status; }
            set
            {
                if (status == value)
                    return;
                status = value;
                OnPropertyChanged(() => Status);
            }
        }

        public StatusBarViewModel Progress
        {
            get { return MainViewModel.Progress; }
        }

        internal void Start(string statusText, ViewModelBase returnPage)
        {
            Status = statusText;
            if (returnPage != this)
                previousPage = returnPage;
        }

        /// <summary>
        /// Shows the page that was active before, unless another page has been shown meanwhile.
        /// </summary>
        public void Close()
        {
            if (MainViewModel.ActivePage == this)
                MainViewModel.ActivePage = previousPage;
        }
    }
}
