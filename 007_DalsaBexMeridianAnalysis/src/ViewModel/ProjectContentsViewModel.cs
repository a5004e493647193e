/*
 * Lists the documents of the open project and offers Open, Close, Exclude and Delete commands for
 * the selected file. The command buttons and relay commands are created on first read and then
 * reused. ProjectFiles builds a new filtered snapshot on every read; the view is told to read it
 * again when the application switches projects or the project's file collection changes. Each
 * command checks that its parameter is a ProjectFile, calls into the project or the open-document
 * list, and reports any exception through the main view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using DalsaBex.Meridian.Analysis;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.WPFControls.CommandBox;

// ReSharper disable CheckNamespace
namespace DalsaBex.Meridian.Analysis.ViewModel
// ReSharper restore CheckNamespace
{
    public class ProjectContentsViewModel : ViewModelBase
    {
        #region Fields
        /// <summary>
        /// Built once by CreateFileCommands and then returned by FileCommands.
        /// </summary>
        private ReadOnlyCollection<CommandViewModel> _filecommands;
        /// <summary>
        /// Each command field is filled on first read of its ICommand property.
        /// </summary>
        private RelayCommand _opensfile;
        private RelayCommand _closefile;
        private RelayCommand _removeFile;
        private RelayCommand _deleteFile;

        #endregion // Fields

        #region Constructor
        /// <summary>
        /// Standard constructor
        /// </summary>
        /// <param name="mainViewModel"></param>
        public ProjectContentsViewModel(MainWindowViewModel mainViewModel) : base(mainViewModel)
        {
            DisplayName = "Project Contents";
            Description = "Work with the project files";
            // Keeps the file list in step with project open and close events.
            TheApp.ProjectChanged += OnAppProjectChanged;
            // A project already open at construction would otherwise never report file additions
            // or removals to this view.
            if (TheApp.IsProjectOpen)
                TheApp.Project.Files.CollectionChanged += FilesCollectionChangedEventHandler;
        }


        #endregion // Constructor

        #region Binding Properties

        public ReadOnlyCollection<CommandViewModel> FileCommands
        {
            get
            {
                return _filecommands ?? (_filecommands = CreateFileCommands());
            }
        }

        #endregion // Binding Properties

        #region File Commands

        private ReadOnlyCollection<CommandViewModel> CreateFileCommands()
        {
            // Yields, in order, Open, Close, a separator, Exclude and Delete; each image command
            // is bound to the ICommand property with the same purpose.
            return new ReadOnlyCollection<CommandViewModel>(
                new List<CommandViewModel>
                {
                    new ImageCommandViewModel(
                        "Open", @"/DalsaBex.Meridian.Analysis;component/images/Open_6296.png", OpenFile)
                    {
                        ToolTipText = "Open the document"
                    },

                    new ImageCommandViewModel(
                        "Close", @"/DalsaBex.Meridian.Analysis;component/images/Close_16.png", CloseFile)
                    {
                        ToolTipText = "Close the document"
                    },
                    new SeparatorCommandViewModel(),

                    new ImageCommandViewModel(
                        "Exclude", @"/DalsaBex.Meridian.Analysis;component/images/File-exclude.png", RemoveFile)
                    {
                        ToolTipText = "Exclude the document from the project"
                    },
                    new ImageCommandViewModel(
                        "Delete", @"/DalsaBex.Meridian.Analysis;component/images/Delete.png", DeleteFile)
                    {
                        ToolTipText = "Permently delete the selected file"
                    },
                });
        }

        public ICommand OpenFile
        {
            get
            {
                // Pairs the open action with CanOpenFile, which decides whether the button is
                // enabled.
                return _opensfile ?? (_opensfile = new RelayCommand(
                                          OnOpenFile, CanOpenFile));
            }
        }

        public ICommand CloseFile
        {
            get
            {
                return _closefile ?? (_closefile = new RelayCommand(
                    OnCloseFile, CanCloseFile));
            }
        }

        public ICommand RemoveFile
        {
            get
            {
                return _removeFile ?? (_removeFile = new RelayCommand(
                    OnRemoveFile, CanRemoveFile));
            }
        }
        public ICommand DeleteFile
        {
            get
            {
                return _deleteFile ?? (_deleteFile = new RelayCommand(
                    OnDeleteFile, CanDeleteFile));
            }
        }
        #endregion // File Commands

        #region Properties

        /// <summary>
        /// List of all doucments in the project
        /// </summary>
        public ObservableCollection<ProjectFile> ProjectFiles
        {
            get
            {
                // A new collection is built on each read, so every change notification gives the
                // view a fresh snapshot; the project data file itself is left out.
                return !TheApp.IsProjectOpen
                        ? null
                        : new ObservableCollection<ProjectFile>(
                              TheApp.Project.Files.Where(t => t.PDF.Type != ProjectDataFileType.Data));
            }
        }
        #endregion // Properties

        #region Commands Override
        #region Open File

        /// <summary>
        /// Test if the parameter is a projecfiles and if it is not already open
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private bool CanOpenFile(object param)
        {
            // A null or non-ProjectFile parameter yields true; a real file yields true only if its
            // FileId is not already a key in OpenDocuments. If the lookup throws, false is
            // returned.
            var file = param as ProjectFile;
            try
            {
                return file == null || !TheApp.OpenDocuments.ContainsKey(file.FileId);
            }
            catch (Exception)
            {
                MethodBase.GetCurrentMethod();
            }
            return false;
        }

        /// <summary>
        /// Open the selected file
        /// </summary>
        /// <param name="param"></param>
        private void OnOpenFile(object param)
        {
            var file = param as ProjectFile;
            try
            {
                // With no file selected the enabled command does nothing.
                if (file != null)
                    TheApp.Project.OpenFile(file);
            }
            catch (Exception ex)
            {
                // The inner exception is reported when there is one, otherwise the exception
                // itself.
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }

        #endregion // Open File
        #region Close File

        /// <summary>
        /// Test if the parameter is a projecfiles and if it is already open
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private bool CanCloseFile(object param)
        {
            var file = param as ProjectFile;
            try
            {
                // The reverse test to CanOpenFile: enabled for null or for a file whose FileId is
                // in OpenDocuments.
                return file == null || TheApp.OpenDocuments.ContainsKey(file.FileId);
            }
            catch (Exception)
            {
                MethodBase.GetCurrentMethod();
            }
            return false;
        }

        /// <summary>
        /// Close the selected file
        /// </summary>
        /// <param name="param"></param>
        private void OnCloseFile(object param)
        {
            var file = param as ProjectFile;
            try
            {
                // Closing goes through the open-document list by FileId, not through the project.
                if (file != null)
                    TheApp.OpenDocuments.CloseDoc(file.FileId);
            }
            catch (Exception ex)
            {
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }

        #endregion // Close File
        #region Remove the file from the projoect

        /// <summary>
        /// Test if a file is selected
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool CanRemoveFile(object param)
        {
            // Any non-null parameter enables the command, even one that is not a ProjectFile;
            // OnRemoveFile then simply returns.
            return (param != null);
        }

        /// <summary>
        /// Remove the selected file from the project
        /// </summary>
        /// <param name="param"></param>
        private void OnRemoveFile(object param)
        {
            var file = param as ProjectFile;
            try
            {
                if (file == null)
                    return;
                // Excludes the file from the project; DeleteFile below is the separate, confirmed
                // path.
                TheApp.Project.RemoveFile(file);
            }
            catch (Exception ex)
            {
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }
        #endregion // Remove the file from the project
        #region Delete the file completely

        /// <summary>
        /// Test if a file is selected
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool CanDeleteFile(object param)
        {
            // Same test as CanRemoveFile: the confirmation prompt in OnDeleteFile is the real
            // guard.
            return (param != null);
        }

        /// <summary>
        /// Delte the file completely
        /// </summary>
        /// <param name="param"></param>
        private void OnDeleteFile(object param)
        {
            var file = param as ProjectFile;
            try
            {
                if (file == null)
                    return;
                // The result is compared only to No, so any other answer goes on to delete.
                if (App.MainViewModel.ReportMessage(DisplayStrings.DeleteFileMessage,
                                                    DisplayStrings.DeleteFileCaption,
                                                    DisplayStrings.DeleteFileTitle,
                                                    CommandBoxButtton.YesNo, CommandBoxIcon.Question)
                    == CommandBoxButtton.No)
                    return;
                TheApp.Project.DeleteFile(file);
            }
            catch (Exception ex)
            {
                MainViewModel.ReportException(ex.Message, ex.InnerException ?? ex);
            }
        }
        #endregion // Delete the file completely
        #endregion // Commands Override

        #region Event Handelr Functions

        /// <summary>
        /// Event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAppProjectChanged(object sender, EventArgs e)
        {
            // Tells the view to read a new snapshot, which is null when no project is open.
            OnPropertyChanged(() => ProjectFiles);
            // Subscribes to the newly opened project's file list so its changes also refresh the
            // view.
            if (TheApp.IsProjectOpen)
                TheApp.Project.Files.CollectionChanged += FilesCollectionChangedEventHandler;
        }

        /// <summary>
        /// Event Handler for file changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FilesCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any add, remove or replace in the project files causes the list to be rebuilt on the
            // next read.
            OnPropertyChanged(() => ProjectFiles);
        }
        #endregion // Event Handelr Functions
    }
}
