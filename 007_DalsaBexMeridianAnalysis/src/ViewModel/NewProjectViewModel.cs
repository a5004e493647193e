using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Microsoft.Win32;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Properties;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// The new project page of the home page: the source files, the title and the location of the
    /// new project. Create hands them to the application; the project file is named after the title
    /// and placed in the location.
    /// </summary>
    public class NewProjectViewModel : ViewModelBase
    {
        #region Fields

        private string title;
        private string projectLocation;
        private readonly ObservableCollection<FileInfoViewModel> sourceFiles = new ObservableCollection<FileInfoViewModel>();
        private RelayCommand addSourceFilesCommand;
        private RelayCommand removeSourceFileCommand;
        private RelayCommand browseLocationCommand;
        private RelayCommand createCommand;

        #endregion

        #region Constructors

        public NewProjectViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            DisplayName = DisplayStrings.NewProjectView_PageTitle;
            Description = DisplayStrings.NewProjectView_PageDescription;
        }

        #endregion

        #region Properties

        public ObservableCollection<FileInfoViewModel> SourceFiles
        {
            get { return sourceFiles; }
        }

        public string Title
        {
            get { return title; }
            set
            {
                if (title == value)
                    return;
                title = value;
                OnPropertyChanged(() => Title);
                OnPropertyChanged(() => ProjectFile);
            }
        }

        /// <summary>
        /// The folder or store address the project is created in.
        /// </summary>
        public string ProjectLocation
        {
            get { return projectLocation; }
            set
            {
                if (projectLocation == value)
                    return;
                projectLocation = value;
                OnPropertyChanged(() => ProjectLocation);
                OnPropertyChanged(() => ProjectFile);
            }
        }

        /// <summary>
        /// The project file the title and location give, e.g. "C:\Bids\Pipes.mpml" for the title
        /// "Pipes" in "C:\Bids"; empty while either is missing.
        /// </summary>
        public string ProjectFile
        {
            get
            {
                if (string.IsNullOrEmpty(Title) || string.IsNullOrEmpty(ProjectLocation))
                    return string.Empty;
                return Logic.Project.DataFileUrl(ProjectLocation, Title);
            }
        }

        /// <summary>
        /// The locations the user worked with before, offered for the project location.
        /// </summary>
        public StringCollection ProjectLocations
        {
            get { return TheApp.ProjectLocationHistory.ToUrlCollection(); }
        }

        public ICommand AddSourceFiles
        {
            get { return addSourceFilesCommand ?? (addSourceFilesCommand = new RelayCommand(param => OnAddSourceFiles())); }
        }

        public ICommand RemoveSourceFile
        {
            get { return removeSourceFileCommand ?? (removeSourceFileCommand = new RelayCommand(OnRemoveSourceFile, param => param is FileInfoViewModel)); }
        }

        public ICommand BrowseLocation
        {
            get { return browseLocationCommand ?? (browseLocationCommand = new RelayCommand(param => OnBrowseLocation())); }
        }

        public ICommand Create
        {
            get { return createCommand ?? (createCommand = new RelayCommand(param => OnCreate())); }
        }

        #endregion

        #region Methods

        private void OnAddSourceFiles()
        {
            var dlg = new OpenFileDialog
                          {
                              Multiselect = true,
                              Filter = Resources.FileTypeSupportedString + "|" + Resources.FileTypeAllString
                          };
            if (dlg.ShowDialog(App.Current.MainWindow) != true)
                return;
            foreach (var file in dlg.FileNames.Where(Project.CanImportFile))
                SourceFiles.Add(new FileInfoViewModel(file));
        }

        private void OnRemoveSourceFile(object param)
        {
            SourceFiles.Remove(param as FileInfoViewModel);
        }

        /// <summary>
        /// Picks the folder the way the computer location of the open page does.
        /// </summary>
        private void OnBrowseLocation()
        {
            var location = new ComputerLocationViewModel { Url = ProjectLocation };
            location.Browse.Execute(null);
            ProjectLocation = location.Url;
        }

        /// <summary>
        /// Missing values are reported by the application; after a project was created the page
        /// is cleared for the next one.
        /// </summary>
        private void OnCreate()
        {
            var info = new NewProjectInfo
                           {
                               Title = Title,
                               ProjectLocation = ProjectLocation,
                               SourceFiles = SourceFiles.Select(f => f.FullName).ToList()
                           };
            if (!TheApp.CreateNewProject(info))
                return;
            Title = null;
            SourceFiles.Clear();
        }

        #endregion
    }
}
