/*
 * Runs the WPF application that holds at most one open analysis project and the Word documents
 * opened for it. Startup migrates settings, registers with the Windows restart manager, builds the
 * main window and its view model, and validates the license. It then opens a project, or the
 * new-project page, from the command-line arguments. Opening or creating a project first goes
 * through CloseOpenProject, then sets Project, raises ProjectChanged, restores the last page and
 * attaches Word events. CloseProject undoes these steps and always ends with Project null. Ending
 * the session or exiting saves state to the settings.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Threading;
using DalsaBex.IO.Store;
using DalsaBex.Licensing;
using DalsaBex.Meridian.Analysis.DataObjects;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Logic.Tasks;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.Meridian.Analysis.ViewModel;
using DalsaBex.WPFControls;
using DalsaBex.WPFControls.CommandBox;
using Application = System.Windows.Application;

namespace DalsaBex.Meridian.Analysis
{
    [Guid("D0C500A1-DB06-4400-8CCC-B81FC2DF9B3E")]
    [LicenseProvider(typeof(XRLicenseProvider))]
    [ProgId("DalsaBex.Meridian.Analysis")]
    [XRLicense(false)]
    public partial class App : Application
    {
        static App()
        {
        }

        internal const int TrialMaxElements = 250;
        /// <summary>
        /// Passed when registering for restart. When the app is relaunched with this as its first
        /// argument, OnStartup replaces it with the project path that SaveState stored.
        /// </summary>
        private const string RestartMgrArgument = "OSRESTART";
        /// <summary>
        /// The one Word instance whose events are attached. It is static and is reset to null by
        /// every EnableEvents call before any new attach.
        /// </summary>
        private static Microsoft.Office.Interop.Word.Application wordApplication;
        /// <summary>
        /// Static backing field for CurrentProcess. Setting it through the property raises
        /// CurrentProcessValueChanged, which OnStartup wires to the status bar text.
        /// </summary>
        private static string currentProcess;
        private ThemeCollection themes;
        private DocStyleCollection docStyles;
        private RecentProjectsList recentprojects;
        private LocationHistoryCollection projectLocationHistory;
        private DocumentViewCollection opendocuments;
        private TaskQueue theTaskQueue;
        
        public LocationHistoryCollection ProjectLocationHistory
        {
            get
            {
                // Created on first access from the stored location history and the configured
                // history length.
                return projectLocationHistory ??
                       (projectLocationHistory = new LocationHistoryCollection(Settings.Default.ProjectLocationHistory,
                                                                               Settings.Default.HistoryLength));
            }
        }

        public DocumentViewCollection OpenDocuments
        {
            // Created on first access. CloseProject sets it to null, so the next read after a
            // close yields a new, empty collection.
            get { return opendocuments ?? (opendocuments = new DocumentViewCollection()); }
            protected set { opendocuments = value; }
        }

        internal event EventHandler ProjectChanged;

        internal event EventHandler CurrentProcessValueChanged;

        internal static App Current
        {
            // The direct cast throws InvalidCastException if the running Application is not an
            // App.
            get { return (App)Application.Current; }
        }

        internal static XRLicense License { get; private set; }

        internal static MainWindowViewModel MainViewModel { get; private set; }

        internal static bool IsRestarting { get; set; }

        internal string[] Args { get; set; }

        internal Project Project { get; private set; }

        internal bool IsProjectOpen
        {
            get { return Project.IsOpen(); }
        }

        internal ThemeCollection Themes
        {
            // Loaded once from ThemeCollection.GetAppThemes on first access and cached after that.
            get { return themes ?? (themes = ThemeCollection.GetAppThemes()); }
        }

        internal DocStyleCollection Styles
        {
            get { return docStyles ?? (docStyles = new DocStyleCollection()); }
            set { docStyles = value; }
        }

        internal RecentProjectsList RecentProjects
        {
            get { return recentprojects ?? (recentprojects = new RecentProjectsList()); }
        }

        internal TaskQueue TaskQueue
        {
            get
            {
                return theTaskQueue ?? (theTaskQueue = new TaskQueue());
            }
        }

        internal static Microsoft.Office.Interop.Word._Document OpenDocument(string fullPath, Guid fileId)
        {
            // A file already tracked under fileId is selected and returned; it is not opened
            // again.
            if (Current.OpenDocuments.ContainsKey(fileId))
            {
                return Current.OpenDocuments.Select(fileId);
            }
            
            // Only a newly opened document moves the Word event hooks, to that document's Word
            // instance, so the events follow the instance that opened the latest file.
            var wordAppDocument = Current.OpenDocuments.OpenDocument(fullPath, fileId);
            Current.EnableEvents(true, wordAppDocument);
            return wordAppDocument;
        }

        internal string CurrentProcess
        {
            get { return currentProcess; }
            set
            {
                // The event is raised with Project as its sender, which may be null. DoEvents then
                // lets the UI render the new status before the caller goes on with its work.
                currentProcess = value;
                var handle = CurrentProcessValueChanged;
                if (handle != null)
                {
                    handle(Project, new EventArgs());
                }
                DoEvents();
            }
        }
        
        /// <summary>
        /// Saves the current state of the application (e.g. on close or restart of application by Windows restart manager).
        /// </summary>
        internal static void SaveState()
        {
            // IsRestarting is set first. LastOpenProject is cleared so that no stale path is
            // reopened after a restart when no project is open.
            IsRestarting = true;
            Settings.Default.LastOpenProject = string.Empty;
            if (Current.IsProjectOpen)
            {
                try
                {
                    // The close is not run here. A 10 ms timer fires on a pool thread, and its
                    // handler queues CloseProject on the UI thread.
                    var timer = new System.Timers.Timer
                        {
                            Interval = 10,
                        };
                    timer.Elapsed += TimerCloseTickEventHandler;
                    timer.Start();
                }
                catch (COMException)
                {
                    //May fail in some circumstances!
                }
                // The timer's close runs later, so Project is still set when its data file path is
                // read here.
                Settings.Default.LastOpenProject = Current.Project.Files.DataFileUrl;
            }
            Settings.Default.Save();
 
        }
        
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        internal static void DoEvents()
        {
            // Pushes a nested dispatcher frame and queues ExitFrame at Background priority. Work
            // waiting at higher priorities, such as input and rendering, runs first. PushFrame
            // blocks until ExitFrame sets Continue to false.
            DispatcherFrame frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new DispatcherOperationCallback(ExitFrame), frame);
            Dispatcher.PushFrame(frame);
        }

        internal static object ExitFrame(object f)
        {
            // Holds the UI thread for 20 ms before the nested frame ends.
            Thread.Sleep(20);
            ((DispatcherFrame) f).Continue = false;

            return null;
        }
       
        internal void ProcessArgs()
        {
            // A first argument that is a project file is opened. Otherwise, if any argument names
            // an existing file, all arguments go to the new-project page. For example, "a.docx
            // b.docx" opens that page with both files.
            if (Args.IsNullOrEmpty()) return;
            if (Meridian.Analysis.Logic.Project.IsMeridianProject(Args[0]))
            {
                OpenProject(Args[0]);
            }
            else if (Args.Any(DalsaBex.IO.Store.Common.CheckFileExists))
            {
                MainViewModel.ShowNewProject(Args);
            }
        }

        internal bool CreateNewProject(NewProjectInfo newProjectInfo)
        {
            // Returns false if the user cancels closing the current project, if Create returns
            // null, or on any exception. The progress view is closed in the finally block in every
            // case.
            ProgressViewModel pvm = null;
            try
            {
                if (CloseOpenProject()) return false;
                pvm = MainViewModel.ShowProgress(DisplayStrings.Creating_a_new_project);
                Project = Meridian.Analysis.Logic.Project.Create(newProjectInfo);
                // Raised before the null check, so listeners are notified even when creation
                // produced no project.
                OnProjectChanged();
                if (Project == null) return false;
                InitializeViewModel();
                EnableEvents(true, null);
                return true;
            }
            catch (ArgumentNullException ax)
            {
                OpenDocuments.CloseAll();
                // The parameter name of the ArgumentNullException is shown to the user as the
                // missing field.
                MainViewModel.ReportMessage(string.Format(DisplayStrings.App_Please_enter_a_valid, ax.ParamName), DisplayStrings.App_CreateNewProject_More_information_Prompt, DisplayStrings.App_Missing_Information, CommandBoxButtton.Ok, CommandBoxIcon.Warning);
                return false;
            }
            catch (Exception e)
            {
                OpenDocuments.CloseAll();
                MainViewModel.ReportException(DisplayStrings.App_CreateNewProject_ExceptionText, e);
                return false;
            }
            finally
            {
                // The page shown before comes back unless the new project's page was shown.
                if (pvm != null) pvm.Close();
            }
        }

        internal void OpenProject(string projectFile, Common store = null)
        {
            try
            {
                if (string.IsNullOrEmpty(projectFile)) return;
                if (CloseOpenProject()) return;
                // A store is built from the path only when the caller did not pass one.
                // OpenProjectFromLocation passes the store it browsed with.
                if (store == null) store = new Common(projectFile);
                Project = Meridian.Analysis.Logic.Project.Open(projectFile, store);

                // if file could not be opened, close all to avoid confusion when opening file a second time....
                if (Project == null)
                {
                    try
                    {
                        Current.OpenDocuments.CloseAll();
                    }
                    catch (COMException)
                    {
                        //This is not an error. 
                        //Catched because word may be already shutting down. 
                        //If not and word is still open then CloseAll should also fail...)
                    }
                    finally
                    {
                        GC.Collect();
                    }
                    return;
                }

                OnProjectChanged();
                InitializeViewModel();
                EnableEvents(true, null);
            }
            catch (Exception e)
            {
                // Any failure closes whatever was opened, leaving Project null, and then reports
                // the error.
                CloseProject();
                MainViewModel.ReportException(DisplayStrings.App_OpenProject_Error, e);
            }
        }

        internal void OpenProjectFromLocation(string url)
        {
            // If browsing throws OperationCanceledException, projectFile stays null and falls
            // through to OpenProject, which returns at its empty-path check.
            string projectFile = null;
            Common store = null;
            try
            {
                if (string.IsNullOrEmpty(url)) 
                    return;
                store = new Common(url);
                projectFile = Meridian.Analysis.Logic.Project.BrowseForProjectFile(store);
                if (projectFile.IsNullOrEmpty()) 
                    return;
            }
            catch (OperationCanceledException)
            {
                //cancled by user. Ignore.
            }
            catch (Exception e)
            {
                // The inner exception is reported when there is one, since it usually carries the
                // real cause.
                MainViewModel.ReportException(DisplayStrings.App_OpenProject_Error, e.InnerException ?? e);
                return;
            }
            OpenProject(projectFile, store);
        }

        internal void CloseProject()
        {
            try
            {

                try
                {
                    //check which documents were open
                    foreach (var pdf in Project.Data.Files)
                    {
                        // Records for each file whether it is open in Word at close. When Project
                        // is null this loop throws, and the catch below swallows it.
                        pdf.WasOpenOnClose = Current.OpenDocuments.ContainsKey(pdf.ID);
                    }
                }
                catch (Exception)
                {
                    MethodBase.GetCurrentMethod();
                    //ignore errors
                }
                // Word events are detached before Project.Close, so documents closed during the
                // close do not reach OnWdAppOnDocumentBeforeClose.
                EnableEvents(false, null);
                if (Project != null) Project.Close();
                // Passing null to UpdateCollection clears the project's styles from the style
                // lists.
                Current.Styles.UpdateCollection(null);
                Current.OpenDocuments = null;
                if (MainWindow != null)
                {
                    MainViewModel.SetTitle();
                    MainViewModel.ShowHome();
                }
            }
            catch (Exception e)
            {
                MainViewModel.ReportException("Error occured closing the project.", e);
            }
            finally
            {
                // Runs even if the close failed, so the app always ends with no project and
                // listeners always hear of it.
                Project = null;
                OnProjectChanged();
            }
        }

        internal bool CloseOpenProject()
        {
            // A return value of true means abort, because the user chose Cancel. Any other answer
            // closes the project and returns false, as does having no project.
            if (Project != null)
            {
                if (MainViewModel.ReportMessage(DalsaBex.Meridian.Analysis.Properties.Resources.CloseProjectContentString,
                                                    DalsaBex.Meridian.Analysis.Properties.Resources.CloseProjectString, 
                                                    DalsaBex.Meridian.Analysis.Properties.Resources.CloseProjectTitleString,
                                                    CommandBoxButtton.Yes | CommandBoxButtton.Cancel, CommandBoxIcon.None)
                    == CommandBoxButtton.Cancel)
                    return true;
                CloseProject();
            }
            return false;
        }

        internal void UpdateLastPage()
        {
            if (!IsProjectOpen) return;
            // Maps the active page type to the stored last page. Other page types leave the stored
            // value as it was.
            if (MainViewModel.ActivePage is OutlinePageViewModel)
                Project.Data.View.LastPage = ProjectView.Pages.Outline;
            else if (MainViewModel.ActivePage is MatrixPageViewModel)
                Project.Data.View.LastPage = ProjectView.Pages.Matrix;
            else if (MainViewModel.ActivePage is WorksheetsPageViewModel)
                Project.Data.View.LastPage = ProjectView.Pages.Worksheets;
            else if (MainViewModel.ActivePage is AnalyzePageViewModel)
                Project.Data.View.LastPage = ProjectView.Pages.Analyze;
        }

        protected void OnProjectChanged()
        {
            var handle = ProjectChanged;
            // The current Project is the event's sender, and it is null after a close.
            if (handle != null) handle(Project, new EventArgs());
        }

        private static void ValidateLicense()
        {
            // LicenseManager.Validate throws LicenseException when no license is granted.
            // OnStartup catches that and shuts the app down.
            License = (XRLicense)LicenseManager.Validate(typeof(App), Current);
            MainViewModel.IsTrial = true;
            MainViewModel.SetTitle();
        }

        private static void TimerCloseTickEventHandler(object sender, ElapsedEventArgs e)
        {
            Console.WriteLine("Saving Application State: Closing project!");
            var timer = sender as System.Timers.Timer;
            // Disabled on the first tick so the close runs once; the tick comes on a pool thread,
            // so the close runs on the UI thread.
            if (timer != null) timer.Enabled = false;
            Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new System.Action(Current.CloseProject));
        }

        private void InitializeViewModel()
        {
            MainViewModel.SetTitle();
            if (Project == null) return;
            Styles.UpdateCollection(Project);
            // Analyze and any value not listed fall to the default and show the Analyze page.
            switch (Project.Data.View.LastPage)
            {
                case ProjectView.Pages.Outline:
                    MainViewModel.ShowOutline();
                    break;
                case ProjectView.Pages.Matrix:
                    MainViewModel.ShowReferences();
                    break;
                case ProjectView.Pages.Worksheets:
                    MainViewModel.ShowWorksheets();
                    break;
                case ProjectView.Pages.Help:
                    MainViewModel.ShowHelp();
                    break;
                default:
                    MainViewModel.ShowAnalyze();
                    break;
            }
            var homeView = MainViewModel.FindPage<HomePageViewModel>();
            // Once the page is chosen, the home page's OpenProject command runs with no parameter.
            homeView.OpenProject.Execute(null);

            // Only projects whose store is not online are added to the recent-projects list.
            if (!Project.Store.IsOnline) Current.RecentProjects.Add(Project.Files.DataFileUrl);
        }

        /// <summary>
        /// Attaches the Word events to the project (selection changes and documents closing), or
        /// detaches them. The Word of the given document, or of the open documents, is used.
        /// </summary>
        internal void EnableEvents(bool enable, Microsoft.Office.Interop.Word._Document doc)
        {
            // Always detaches from the previous instance first, so repeated calls never attach the
            // handlers twice. A false enable, or finding no Word instance, leaves no events
            // attached.
            if (wordApplication != null)
            {
                wordApplication.WindowSelectionChange -= OnDocSelectionChanged;
                wordApplication.DocumentBeforeClose -= OnWdAppOnDocumentBeforeClose;
            }
            wordApplication = null;
            if (!enable)
                return;

            // The Word instance of the given document is preferred. Without a document, the one
            // held by OpenDocuments is used.
            wordApplication = doc != null ? doc.Application : OpenDocuments.WordApplication;
            if (wordApplication == null)
                return;
            wordApplication.WindowSelectionChange += OnDocSelectionChanged;
            wordApplication.DocumentBeforeClose += OnWdAppOnDocumentBeforeClose;
        }

        private void OnDocSelectionChanged(Microsoft.Office.Interop.Word.Selection newSelection)
        {
            // Selection changes are ignored while no project is open.
            if (Project != null) Project.DocSelectionChanged(newSelection);
        }
        
        private void OnWdAppOnDocumentBeforeClose(Microsoft.Office.Interop.Word.Document doc, ref bool cancel)
        {
            if (doc == null) return;
            // The name is copied now so the queued check-in does not read it from the document
            // after Word has closed it.
            var filename = doc.FullName;
            var guid = OpenDocuments.GetIdByFileName(doc.FullName);
            // Documents that OpenDocuments does not track are ignored. cancel is never set, so
            // Word goes on closing.
            if (guid == Guid.Empty) return;
            //Close the file whenver winword gets a close signal
            if (IsProjectOpen) Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new System.Action(() => Project.CheckInFile(filename, true)));
            // The entry is removed at once, even though the check-in runs later.
            OpenDocuments.Remove(guid);
        }

        private void AppSessionEndingEventHandler(object sender, SessionEndingCancelEventArgs e)
        {
            // Ending the Windows session saves state the same way as a restart-manager restart.
            SaveState();
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
                {
                    var exception = (Exception) args.ExceptionObject;
                    MainViewModel.LogException("Unhandled Application Error", exception);
                };
            try
            {
                // Migration runs first, so every later read of Settings.Default sees the upgraded
                // values.
                MigrateSettings();
                Args = e.Args;
                RestartMgrSup.RegisterApplicationForRestart(RestartMgrArgument);
                MessageFilter.Register();
                if (Args.Length != 0)
                {
                    // For example, a relaunch with "OSRESTART" turns Args[0] into the saved
                    // project path. The saved value is then cleared so a later normal launch does
                    // not reopen it.
                    if (Args[0] == RestartMgrArgument)
                    {
                        Args[0] = Settings.Default.LastOpenProject;
                        Settings.Default.LastOpenProject = string.Empty;
                    }
                }

                var window = new MainWindow();
                // Themes are matched by name. If none matches, no theme is applied.
                var getCurrentTheme = Themes.FirstOrDefault(x => x.Name == Settings.Default.View.Theme);
                if (getCurrentTheme != null) getCurrentTheme.Apply();

                MainViewModel = new MainWindowViewModel();
                EventHandler handler = null;
                // The handler unsubscribes itself before closing the window, so a second
                // RequestClose does nothing.
                handler = (a, b) =>
                {
                    MainViewModel.RequestClose -= handler;
                    window.Close();
                };
                MainViewModel.RequestClose += handler;
                // The status bar shows the text of the process that runs.
                CurrentProcessValueChanged += (a, b) => MainViewModel.Progress.Status = CurrentProcess;
                window.DataContext = MainViewModel;
                window.Show();

                // Validation needs MainViewModel, because it sets the trial flag and the title.
                // That is why it runs after the view model is created and the window is shown.
                ValidateLicense();
                // The style lists offer the styles of the outline template; those of the project
                // are added when it opens.
                Styles.InitializeCollection(Settings.Default.General.OutlineTemplate);
                ProcessArgs();
            }
            catch (LicenseException)
            {
                // A denied license ends the app with exit code -1.
                Application.Current.Shutdown(-1);
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // Closes the project without asking, saves settings and revokes the message filter
            // registered at startup. It then runs the update check once and ignores any failure
            // from it.
            Current.CloseProject();
            Settings.Default.Save();
            MessageFilter.Revoke();
            try
            {
                DalsaBex.AppUpdater.Context.App.CheckOnce();
            }
            catch (Exception)
            {}
            base.OnExit(e);
        }

        #region Settings Migration

        /// <summary>
        /// While the flag is set, settings are copied from the previous version, but only if that
        /// version stored the flag. The flag is then cleared either way. The cleared flag is kept
        /// only when the settings are saved later, in OnExit or SaveState.
        /// </summary>
        private static void MigrateSettings()
        {
            if (Settings.Default.IsUpgradeRequired)
            {
                if (Settings.Default.GetPreviousVersion("IsUpgradeRequired") != null)
                {
                    Settings.Default.Upgrade();
                }
                Settings.Default.IsUpgradeRequired = false;
            }
        }
        #endregion
    }
}
