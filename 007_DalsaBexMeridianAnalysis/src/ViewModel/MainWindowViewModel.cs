using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.Meridian.Analysis.ViewModel.Options;
using DalsaBex.WPFControls.CommandBox;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// View model of the main window: the pages the ribbon tabs show, the active page, the status
    /// bar, the window title, and the error and message boxes the pages ask the window to show.
    /// </summary>
    public class MainWindowViewModel : ViewModelBase
    {
        #region Fields

        private ObservableCollection<ViewModelBase> pages;
        private ViewModelBase activePage;
        private StatusBarViewModel progress;
        private bool isTrial;

        #endregion

        #region Constructors

        public MainWindowViewModel()
        {
            DisplayName = DisplayStrings.MainWindowViewModel_DisplayName;
            // The window shows the home page until a project is opened.
            ActivePage = FindPage<HomePageViewModel>();
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised when the window should close.
        /// </summary>
        public event EventHandler RequestClose;

        /// <summary>
        /// Raised before the active page changes with PropertyChangingValidateEventArgs; a
        /// handler that sets Cancel keeps the current page.
        /// </summary>
        public event PropertyChangingEventHandler ActivePageChanging;

        public event PropertyChangedEventHandler ActivePageChanged;

        /// <summary>
        /// Asks the window to show an error: Message is the title, Data the exception.
        /// </summary>
        public event EventHandler<NotificationEventArgs<Exception>> ErrorNotice;

        /// <summary>
        /// Asks the window to show a message box; the handler returns the clicked button in Result
        /// before it returns.
        /// </summary>
        public event EventHandler<NotificationEventArgs<CommandBoxArgs, CommandBoxButtton>> MessageNotice;

        #endregion

        #region Properties

        public StatusBarViewModel Progress
        {
            get { return progress ?? (progress = new StatusBarViewModel()); }
        }

        /// <summary>
        /// One page per ribbon tab plus the options and progress pages. Each type stands once, so
        /// the window finds a page by its type.
        /// </summary>
        public ObservableCollection<ViewModelBase> Pages
        {
            get { return pages ?? CreatePages(); }
        }

        /// <summary>
        /// Setting the page that is active does nothing. When a handler of ActivePageChanging
        /// cancels, the page stays and ActivePageChanged is raised anyway, so the window moves its
        /// tab back to the page.
        /// </summary>
        public ViewModelBase ActivePage
        {
            get { return activePage; }
            set
            {
                if (value == activePage)
                    return;

                var e = new PropertyChangingValidateEventArgs<ViewModelBase>("ActivePage", activePage, value);
                if (ActivePageChanging != null)
                    ActivePageChanging(this, e);

                if (!e.Cancel)
                {
                    activePage = value;
                    OnPropertyChanged(() => ActivePage);
                    TheApp.UpdateLastPage();
                }
                if (ActivePageChanged != null)
                    ActivePageChanged(this, new PropertyChangedEventArgs("ActivePage"));
            }
        }

        public AnalyzePageViewModel AnalyzePage
        {
            get { return FindPage<AnalyzePageViewModel>(); }
        }

        public bool IsTrial
        {
            get { return isTrial; }
            set
            {
                if (isTrial == value)
                    return;
                isTrial = value;
                OnPropertyChanged(() => IsTrial);
            }
        }

        public override string HelpTopic
        {
            get { return ActivePage != null ? ActivePage.HelpTopic : null; }
        }

        #endregion

        #region Methods

        public T FindPage<T>() where T : ViewModelBase
        {
            return Pages.OfType<T>().FirstOrDefault();
        }

        public void ShowHome()
        {
            ActivePage = FindPage<HomePageViewModel>();
        }

        public void ShowProject()
        {
            ActivePage = FindPage<ProjectPageViewModel>();
        }

        public void ShowAnalyze()
        {
            ActivePage = FindPage<AnalyzePageViewModel>();
        }

        public void ShowOutline()
        {
            ActivePage = FindPage<OutlinePageViewModel>();
        }

        public void ShowReferences()
        {
            ActivePage = FindPage<MatrixPageViewModel>();
        }

        public void ShowWorksheets()
        {
            ActivePage = FindPage<WorksheetsPageViewModel>();
        }

        public void ShowHelp()
        {
            ActivePage = FindPage<HelpPageViewModel>();
        }

        public void ShowOptions()
        {
            ActivePage = FindPage<OptionsViewModel>();
        }

        /// <summary>
        /// Shows the new project page of the home page with the given source files.
        /// </summary>
        public void ShowNewProject(string[] sourceFiles)
        {
            var home = FindPage<HomePageViewModel>();
            ActivePage = home;
            home.ShowNewProject(sourceFiles);
        }

        /// <summary>
        /// Shows the progress page with the status text; its Close returns to the page shown
        /// before.
        /// </summary>
        public ProgressViewModel ShowProgress(string status)
        {
            var page = FindPage<ProgressViewModel>();
            page.Start(status, ActivePage);
            ActivePage = page;
            return page;
        }

        /// <summary>
        /// The title is the open project's title (or "Untitled") before the program name; a trial
        /// licence marks it as the trial version.
        /// </summary>
        public void SetTitle()
        {
            string title = DisplayStrings.MainWindowViewModel_DisplayName;
            if (TheApp.IsProjectOpen)
                title = string.Format("{0} - {1}",
                                      string.IsNullOrEmpty(TheApp.Project.Data.Title) ? Resources.UntitledString : TheApp.Project.Data.Title,
                                      title);
            if (IsTrial)
                title += " (Trial Version)";
            DisplayName = title;
        }

        /// <summary>
        /// Writes the exception to the event log. A log that cannot be written is ignored.
        /// </summary>
        public void LogException(string message, Exception exception)
        {
            try
            {
                EventLogExceptionPublisher.Publish(exception, new NameValueCollection { { "Message", message } });
            }
            catch (Exception)
            {
                // no event log (no rights, or no Windows)
            }
        }

        /// <summary>
        /// Logs the exception and asks the window to show it.
        /// </summary>
        public void ReportException(string message, Exception exception)
        {
            LogException(message, exception);
            var handler = ErrorNotice;
            if (handler != null)
                handler(this, new NotificationEventArgs<Exception>(message, exception));
        }

        /// <summary>
        /// Asks the window to show a message box and returns the button the user clicked; None
        /// when no window listens.
        /// </summary>
        public CommandBoxButtton ReportMessage(string content, string mainInstruction, string title,
                                               CommandBoxButtton buttons, CommandBoxIcon icon = CommandBoxIcon.None)
        {
            var args = new CommandBoxArgs
                           {
                               Content = content,
                               MainInstruction = mainInstruction,
                               Title = title,
                               Buttons = buttons,
                               Icon = icon
                           };
            var e = new NotificationEventArgs<CommandBoxArgs, CommandBoxButtton>(title, args);
            var handler = MessageNotice;
            if (handler != null)
                handler(this, e);
            return e.Result;
        }

        protected ObservableCollection<ViewModelBase> CreatePages()
        {
            pages = new ObservableCollection<ViewModelBase>
                        {
                            new HomePageViewModel(this),
                            new ProjectPageViewModel(this),
                            new AnalyzePageViewModel(this),
                            new OutlinePageViewModel(this),
                            new MatrixPageViewModel(this),
                            new WorksheetsPageViewModel(this),
                            new HelpPageViewModel(this),
                            new OptionsViewModel(this),
                            new ProgressViewModel(this)
                        };
            return pages;
        }

        #endregion
    }
}
