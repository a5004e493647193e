/*
 * Entry point and owner of the single open project, the main form, the license and the style and
 * file-history state that other code reaches through static properties. Main validates the
 * license, migrates settings, registers for restart and runs the main form; a license failure ends
 * startup without any UI. Opening or creating a project first asks whether to close any open one,
 * then loads it, binds its elements to the panes and turns events on; closing reverses those
 * steps. SaveState records the open project's data file so a relaunch with the restart marker can
 * reopen it through the command line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using DalsaBex.Forms;
using DalsaBex.IO.Store;
using DalsaBex.Licensing;
using DalsaBex.Meridian.InstallSup;
using DalsaBex.Meridian.WinApp.Logic;
using DalsaBex.Meridian.WinApp.Properties;

namespace DalsaBex.Meridian.WinApp
{
    using DalsaBex.Forms.ErrorMgmt;

    [XRLicense(false)]
    [Guid("A66B47EC-E896-4ac3-92A0-0EBA40C05316")]
    [ProgId("DalsaBex.Meridian.WinApp")]
    [LicenseProvider(typeof(XRLicenseProvider))]
    internal static partial class Program
    {
        public const int TRIAL_MAX_ELEMENTS = 50;
        /// <summary>
        /// Used both when registering for restart and when comparing the first argument at startup
        /// to recognise a relaunch.
        /// </summary>
        private const string RestartMgrArgument = "OSRESTART";
        /// <summary>
        /// Kept by Main for ProcessArgs; after a relaunch its first entry may hold the last open
        /// project file instead of the restart marker.
        /// </summary>
        internal static string[] Args;
        internal static bool IsRestarting = false;
        
        // members
        private static XRLicense m_license = null;
        private static Microsoft.Office.Interop.Word.Application m_wdApp = null;
        private static MainForm m_theUi = null;
        private static Project m_theProject = null;
        private static DocStyleCollection m_docStyles = null;
        private static HistoryCollection m_fileHistory = new HistoryCollection(Settings.Default.ProjectStoreHistory, Settings.Default.HistoryLength);

        /// <summary>
        /// The <see cref="XRLicense"/> instance provided by reflection.
        /// </summary>
        internal static XRLicense License { get { return m_license; } }

        /// <summary>
        /// The Meridian application Main Form
        /// </summary>
        internal static MainForm UI { get { return m_theUi; } }

        internal static Project Project { get { return m_theProject; } }

        /// <summary>
        /// Created on first read whenever nothing, or null, has been assigned.
        /// </summary>
        internal static DocStyleCollection Styles
        {
            get
            {
                if (m_docStyles == null)
                    m_docStyles = new DocStyleCollection();
                return m_docStyles;
            }
            set { m_docStyles = value; }
        }

        /// <summary>
        /// Returns most recently used file.
        /// </summary>
        public static HistoryCollection FileLocationHistory
        {
            get { return m_fileHistory; }
            set { m_fileHistory = value; }
        }

        /// <summary>
        /// Validate the product key
        /// </summary>
        private static void ValidateLicense()
        {
            // Main calls this before the form exists, so UI is still null here; Validate throws
            // LicenseException when no valid license is granted, which Main catches to end
            // startup.
            m_license = (XRLicense)LicenseManager.Validate(typeof(Program), UI);
        }

        /// <summary>
        /// Process command line after program initialization
        /// </summary>
        internal static void ProcessArgs()
        {
            // A Meridian project file is opened, any other existing file becomes the source of a
            // new project, and anything else is ignored.
            if (Args == null || Args.Length == 0) return;
            if (Project.IsMeridianProject(Args[0]))
            {
                OpenProject(Args[0]);
            }
            else if(Common.CheckFileExists(Args[0]))
                CreateNewProject(Args[0]);

        }

        /// <summary>
        /// Create a new project with the specified file name.
        /// </summary>
        /// <param name="strFileName">Full file name (path + file name)</param>
        internal static void CreateNewProject(string strFileName)
        {
            try
            {
                // Stops when the user declines to close the current project; a null result from
                // Create also leaves the UI untouched.
                if (IsProjectOpen()) return;
                m_theProject = Project.Create(strFileName);
                if (m_theProject == null) return;
                InitalizeUI();
                EnableEvents(true);
            }
            catch (Exception ex)
            {
                UI.CloseProjectFiles();
                Errors.Report("Exception creating new project", ex);
            }
        }

        /// <summary>
        /// Open a project from the specified url
        /// </summary>
        /// <param name="strProjectFile">Meridian project file to open</param>
        internal static void OpenProject( string strProjectFile )
        {
            try
            {
                // An empty argument falls back to the file prompt, and an empty prompt result
                // cancels the open.
                if( string.IsNullOrEmpty( strProjectFile ) )
                    strProjectFile = Project.PromptForProjectFile();
                if( string.IsNullOrEmpty( strProjectFile ) )
                    return;

                // Asked only after a file is chosen, so cancelling the prompt never closes the
                // current project.
                if( IsProjectOpen() ) return;

                m_theProject = Project.Open( strProjectFile );
                // When the project cannot be loaded, the form is told to close its project files
                // and nothing else is set up.
                if( m_theProject == null )
                {
                    UI.CloseProjectFiles();
                    return;
                }
                InitalizeUI();
                EnableEvents( true );
            }
            catch( Exception ex )
            {
                // Any exception while opening runs the full close so a partly loaded project does
                // not stay current.
                CloseProject();
                Errors.Report("Error occured opening the project.", ex);
            }
        }

        /// <summary>
        /// Open a project from Tallatro Chart
        /// </summary>
        internal static void OpenProjectFromTallatro()
        {
            try
            {
                string project = Project.PromptForTallatroProjectFile();
                // Only null ends here; an empty string would reach OpenProject and bring up the
                // standard file prompt.
                if( project == null ) return;
                OpenProject( project );
            }
            catch( Exception ex )
            {
                Errors.Report("Error occured opening the project.", ex);
            }
        }

        /// <summary>
        /// Open a project from mXML web app
        /// </summary>
        internal static void OpenProjectFromWeb()
        {
            try
            {
                string project = Project.PromptForWebProjectFile();
                if( project == null ) return;
                OpenProject( project );
            }
            catch( Exception ex )
            {
                Errors.Report("Error occured opening the project.", ex);
            }
        }

        /// <summary>
        /// Close the currently open project.
        /// </summary>
        internal static void CloseProject()
        {
            try
            {
                try
                {
                    List<ProjectDataFile> openUIFiles = UI.OpenProjectFiles;
                    if( openUIFiles != null )
                        foreach( ProjectDataFile df in openUIFiles )
                            df.WasOpenOnClose = true;
                    if( m_theProject != null )
                    {
                        // The table view is saved only while a project is loaded and before the
                        // project itself is closed.
                        UI.TablePane.SaveView();
                        m_theProject.Close();
                    }

                    // The style list and each pane are then cleared of the closed project's data,
                    // and events are turned off, mirroring what opening set up.
                    Styles.UpdateCollection(null);

                    if( UI.TablePane != null ) UI.TablePane.Elements = null;
                    if( UI.OutlinePane != null ) UI.OutlinePane.Data = null;
                    if(UI.ExplorerPane != null) UI.ExplorerPane.Project = null;
                    if( UI.ReferenceView != null ) UI.ReferenceView = null;
                    m_theProject = null;
                    UI.SetTitle();
                    EnableEvents( false );
                }
                catch( Exception ex )
                {
                    Errors.Report("Error occured closing the project.", ex);
                }
            }
            finally
            {
                // Runs even when closing throws, so a failed close still leaves no current
                // project.
                m_theProject = null;
            }
        }

        /// <summary>
        /// Manages the application exit process.
        /// </summary>
        /// <remarks>This method intializes the shutdown process for the application. It does 
        /// not necessarily mean that the application will close, the user
        /// can cancel the shutdown depending on the events processed while
        /// exiting the application.</remarks>
        internal static void Exit()
        {
            // The project is saved before the exit request, whether or not the shutdown later goes
            // ahead.
            if (Project != null)
                Project.Save();
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Checks for and closes an existing open project.
        /// </summary>
        /// <returns>True if the current process was canceled, otherwise false.</returns>
        internal static bool IsProjectOpen()
        {
            // Returns true only when a project is open and the user answers No; any other answer
            // closes the project and returns false, as does having no project open.
            if (m_theProject != null)
            {
                if (CommandBox.Show(UI, Resources.CloseProjectContentString, Resources.CloseProjectString,
                                    Resources.CloseProjectTitleString, CommandBox.CommandBoxButtton.Yes | CommandBox.CommandBoxButtton.No) == CommandBox.CommandBoxButtton.No)
                    return true;
                CloseProject();
            }
            return false;
        }

        /// <summary>
        /// Open a word document.
        /// </summary>
        /// <param name="strFullPath">File to open, project relative</param>
        /// <param name="strFileId">ID of the file</param>
        /// <returns>Open document</returns>
        internal static _Document OpenDocument(string strFullPath, string strFileId)
        {
            // Open files are matched by file name alone, ignoring folder and letter case: a
            // request for C:\Docs\Spec.docx selects the tab of an open file whose URL ends in
            // spec.DOCX and returns its document instead of opening a second copy.
            string name = Path.GetFileName(strFullPath);
            List<ProjectDataFile> dfs = UI.OpenProjectFiles;
            if (dfs != null)
            {
                foreach (ProjectDataFile adf in dfs)
                    if (adf != null && string.Equals(Path.GetFileName(adf.Url), name, StringComparison.OrdinalIgnoreCase))
                    {
                        UI.SelectDocumentTab(adf.FileId.ToString());
                        return UI.GetDocument(adf);
                    }
            }
            return UI.OpenMdiDocument(name, strFullPath, strFileId);
        }

        /// <summary>
        /// Sets IsRestarting, schedules the project close, records the project's data file as the
        /// one to reopen and saves settings; with no project loaded the stored entry stays empty.
        /// </summary>
        internal static void SaveState()
        {
            IsRestarting = true;
            Settings.Default.LastOpenProject = string.Empty;
            if (Project != null && Project.Data != null)
            {
                try
                {
                    // The close is deferred to a 10 ms Windows Forms timer, which ticks on the UI
                    // thread once messages are processed, so the project is still loaded when its
                    // data file URL is read below, and this method returns before the close runs.
                    System.Windows.Forms.Timer timerClose = new System.Windows.Forms.Timer();
                    timerClose.Interval = 10; // milliseconds
                    timerClose.Tick += timerClose_Tick;
                    timerClose.Start();
                }
#pragma warning disable 168
                catch (System.Runtime.InteropServices.COMException e)
#pragma warning restore 168
                {
                    // ignore exception this might end up in open documents
                    // so we are on the save direction ...
                }
                Settings.Default.LastOpenProject = Project.Files.DataFileUrl;
            }
            Settings.Default.Save();
        }

        private static void timerClose_Tick(object sender, EventArgs e)
        {
            var timer = sender as System.Windows.Forms.Timer;
            if (timer != null) timer.Enabled = false; // to make sure it only fires once
            CloseProject();
        }
        #region INITIALIZATION AND CLEANUP

        
        /// <summary>
        /// Needs m_theProject set with its data loaded; the toolbar state follows the data's
        /// read-only flag, and the file joins the recent list only when the store is not online.
        /// </summary>
        private static void InitalizeUI()
        {
            m_theProject.OpenProjectPane();
            UI.OpenProjectTab();
            if (UI.TablePane != null) UI.TablePane.Elements = m_theProject.Data.Elements;
            if (UI.TableView != null) UI.TableView.Elements = m_theProject.Data.Elements;
            UI.EnableToolbar((m_theProject.Data.ReadOnly) ? MainForm.ViewState.FileReadOnly : MainForm.ViewState.FileOpen);
            if (!m_theProject.Store.IsOnline)
                UI.Mru.Add(m_theProject.Files.DataFileUrl);

        }

        private static void OnDocSelectionChanged(Selection newSelection)
        {
            // Selection changes can arrive with no project open, so they are dropped until one is
            // loaded.
            if (m_theProject == null) return;
            m_theProject.DocSelectionChanged(newSelection);
        }
        #endregion
        
        ///<summary>
        /// Application entry point
        ///</summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                try
                {
                    // The license is checked before any settings work or UI, and settings are
                    // migrated before values such as LastOpenProject are read.
                    ValidateLicense();
                    SettingsMigrate.Migrate();
                    MigrateSettings();
                    Args = args;
                    RestartMgrSup.RegisterApplicationForRestart(RestartMgrArgument);
                    if (args.Length > 0)
                    {
                        // On a relaunch the marker argument is replaced by the stored project path
                        // when one was saved, and the stored path is cleared so a later ordinary
                        // start does not reopen it.
                        if (args[0] == RestartMgrArgument)
                        {
                            if (Settings.Default.LastOpenProject != null && Settings.Default.LastOpenProject.Length > 0)
                                Args[0] = Settings.Default.LastOpenProject;
                            Settings.Default.LastOpenProject = string.Empty;
                        }
                    }
                    m_theUi = new MainForm();
                    System.Windows.Forms.Application.Run(m_theUi);
                    // Runs after the main form has closed, so changes made during the session are
                    // persisted.
                    Settings.Default.Save();
                }
                catch (LicenseException)
                {
                }
            }
            catch (Exception)
            {
                throw;
            }
            
        }

        /// <summary>
        /// ensure old settings are migrated
        /// </summary>
        private static void MigrateSettings()
        {
            if( Settings.Default.IsUpgradeRequired )
            {
                // Upgrade runs only when a previous version's settings exist. The flag is cleared
                // either way, so the check runs once per new version. Mono's settings provider
                // keeps no previous versions and does not implement the lookup.
                object previous = null;
                try
                {
                    previous = Settings.Default.GetPreviousVersion( "IsUpgradeRequired" );
                }
                catch( NotImplementedException )
                {
                }
                if( previous != null )
                    Settings.Default.Upgrade();
                Settings.Default.IsUpgradeRequired = false;
            }
        }
    }
}
