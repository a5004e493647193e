/*
 * Holds two sub-pages, the files page and the properties page, and makes the files page active in
 * the constructor. The switch commands move between them, and the properties page can only be
 * reached while a project is open. The ribbon commands all work on the project held by the
 * application, and each is enabled only while a project is open. Explore also requires the project
 * to be stored locally. Errors from importing, saving or exploring are caught and passed to the
 * main window's exception report, so a failing command does not throw out of the UI.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using Microsoft.Win32;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Properties;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// The project page: the project files and the project properties as two sub-pages, and the
    /// ribbon commands that add solicitation files or amendments, save, close and explore the project.
    /// </summary>
    public class ProjectPageViewModel : ViewModelBase
    {
        #region Fields

        private ObservableCollection<ViewModelBase> pages;
        private ViewModelBase activePage;
        private ReadOnlyCollection<CommandViewModel> commands;
        private ReadOnlyCollection<CommandViewModel> projectCommands;

        #endregion

        #region Constructors

        public ProjectPageViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            DisplayName = DisplayStrings.ProjectPage_DisplayName;
            Description = DisplayStrings.ProjectPage_Description;
            // Setting the page through the property creates Pages and makes the files page active
            // from the start. HelpTopic relies on this, because it reads ActivePage without a null
            // check.
            ActivePage = Pages[0];
        }

        #endregion

        #region Properties

        public override string HelpTopic
        {
            get { return ActivePage.HelpTopic; }
        }

        /// <summary>
        /// The files page first, the properties page second.
        /// </summary>
        public ObservableCollection<ViewModelBase> Pages
        {
            get
            {
                // The order matters: the switch commands refer to the files page as Pages[0] and
                // to the properties page as Pages[1].
                return pages ?? (pages = new ObservableCollection<ViewModelBase>
                                             {
                                                 new ProjectContentsViewModel(MainViewModel),
                                                 new ProjectPropertiesViewModel(MainViewModel)
                                             });
            }
        }

        public ViewModelBase ActivePage
        {
            get { return activePage; }
            set
            {
                // Setting the same page again skips the view sync and the notification.
                if (activePage == value)
                    return;
                activePage = value;
                // Keeps the current item of the default view in step for controls bound to Pages.
                var view = CollectionViewSource.GetDefaultView(Pages);
                if (view != null)
                    view.MoveCurrentTo(value);
                OnPropertyChanged(() => ActivePage);
            }
        }

        /// <summary>
        /// The commands that switch between the sub-pages.
        /// </summary>
        public ReadOnlyCollection<CommandViewModel> Commands
        {
            get
            {
                // The files command is enabled whenever another page is shown. The properties
                // command also needs an open project, so with no project open only the files page
                // can be reached.
                return commands ?? (commands = new ReadOnlyCollection<CommandViewModel>(
                    new List<CommandViewModel>
                        {
                            new CommandViewModel(DisplayStrings.ProjectPage_FilesCommandText,
                                                 new RelayCommand(param => ActivePage = Pages[0], param => ActivePage != Pages[0])),
                            new CommandViewModel(DisplayStrings.ProjectPage_PropertiesCommandText,
                                                 new RelayCommand(param => ActivePage = Pages[1], param => ActivePage != Pages[1] && TheApp.IsProjectOpen))
                        }));
            }
        }

        /// <summary>
        /// The commands of the ribbon's project group, in button order.
        /// </summary>
        public ReadOnlyCollection<CommandViewModel> ProjectCommands
        {
            get
            {
                // The list is built once. Each CanExecute reads the application state at the
                // moment it is asked, so buttons change with the project state without rebuilding
                // the list. The separator splits the two add buttons from save, close and explore.
                return projectCommands ?? (projectCommands = new ReadOnlyCollection<CommandViewModel>(
                    new List<CommandViewModel>
                        {
                            new ImageCommandViewModel(DisplayStrings.ProjectPage_Command_Add_solicitation_document,
                                                      "/DalsaBex.Meridian.Analysis;component/images/action_add_16xLG.png",
                                                      DisplayStrings.ProjectPageViewModel_Add_solicitation_HelpCommandString,
                                                      new RelayCommand(param => OnAddFiles(ProjectDataFileType.Document), param => TheApp.IsProjectOpen)),
                            new ImageCommandViewModel(DisplayStrings.ProjectPageViewModel_Add_Amendment_HelpCommandString,
                                                      "/DalsaBex.Meridian.Analysis;component/images/action_add_16xLG.png",
                                                      DisplayStrings.ProjectPageViewModel_Add_Amendment_HelpCommandString,
                                                      new RelayCommand(param => OnAddFiles(ProjectDataFileType.Amendment), param => TheApp.IsProjectOpen)),
                            new SeparatorCommandViewModel(),
                            new ImageCommandViewModel(DisplayStrings.ProjectPage_Command_Save_project,
                                                      "/DalsaBex.Meridian.Analysis;component/images/SaveProject.png",
                                                      DisplayStrings.ProjectPageViewModel_SaveProject_HelpCommandString,
                                                      new RelayCommand(param => OnSaveProject(), param => TheApp.IsProjectOpen)),
                            new ImageCommandViewModel(DisplayStrings.ProjectPage_Command_Close_project,
                                                      "/DalsaBex.Meridian.Analysis;component/images/CloseProject.png",
                                                      DisplayStrings.ProjectPageViewModel_CloseProject_HelpCommandString,
                                                      new RelayCommand(param => TheApp.CloseOpenProject(), param => TheApp.IsProjectOpen)),
                            new ImageCommandViewModel(DisplayStrings.ProjectPage_Command_Open_location_in_explorer,
                                                      "/DalsaBex.Meridian.Analysis;component/images/Computer.png",
                                                      DisplayStrings.ProjectPageViewModel_ExploreProject_HelpCommandString,
                                                      new RelayCommand(param => OnExploreProject(), param => CanExploreProject))
                        }));
            }
        }

        /// <summary>
        /// Only a project kept on this computer has a folder to show.
        /// </summary>
        protected bool CanExploreProject
        {
            // IsProjectOpen is checked first, and because && short-circuits, Project is never read
            // while no project is open. A store that is online has no local folder to show.
            get { return TheApp.IsProjectOpen && !TheApp.Project.Store.IsOnline; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Lets the user pick files and imports those the project can take, as solicitation
        /// documents or as amendments.
        /// </summary>
        private void OnAddFiles(ProjectDataFileType fileType)
        {
            // The dialog uses the same filter as the new project page: supported types first, then
            // all files.
            var dlg = new OpenFileDialog
                          {
                              Multiselect = true,
                              Filter = Resources.FileTypeSupportedString + "|" + Resources.FileTypeAllString
                          };
            // Closing the dialog without OK imports nothing.
            if (dlg.ShowDialog(App.Current.MainWindow) != true)
                return;

            try
            {
                // Files that CanImportFile rejects are dropped without a message. For example,
                // picking three files of which one is rejected imports two. When none remain,
                // ImportFile is not called.
                var files = dlg.FileNames.Where(Project.CanImportFile).ToArray();
                if (files.Length > 0)
                    TheApp.Project.ImportFile(files, fileType);
            }
            catch (Exception ex)
            {
                // The message comes from the outer exception, while the detail is the inner
                // exception when there is one, so a wrapped failure shows its cause.
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }

        private void OnSaveProject()
        {
            try
            {
                // A failed save is reported to the user rather than thrown out of the ribbon
                // command.
                TheApp.Project.Save();
            }
            catch (Exception ex)
            {
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }

        private void OnExploreProject()
        {
            try
            {
                // Starting a folder path lets the shell open it in a file window. The command is
                // enabled only while CanExploreProject holds, which rules out online stores.
                Process.Start(TheApp.Project.Files.ProjectPath.FullName);
            }
            catch (Exception ex)
            {
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }

        #endregion
    }
}
