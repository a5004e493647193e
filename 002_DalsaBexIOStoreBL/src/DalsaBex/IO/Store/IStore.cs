using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Xml;

namespace DalsaBex.IO.Store
{
    /// <summary>Defines the file store operations a project uses to open, save and publish its files, whatever the location: network folder, Tallatro or SharePoint.</summary>
    public interface IStore
    {
        /// <summary>Returns and sets the project path the store works on.</summary>
        string ProjectPath { get; set; }
        /// <summary>Returns the root library of the project.</summary>
        Uri ProjectLibrary { get; }
        /// <summary>Returns and sets the owner of the dialogs shown by the store.</summary>
        Form Parent { get; set; }
        /// <summary>Raised when the server URL of the store changes.</summary>
        event EventHandler ServerUrlChangedEvent;

        /// <summary>Creates an empty file at the store with the given file name.</summary>
        string CreateFile(string strFileName, out XmlNode xmlFileInfo);
        /// <summary>Shows the save file dialog of the store.</summary>
        DialogResult ShowSaveFileDialog(ref FileDialogArgs param);
        /// <summary>Shows the open file dialog of the store.</summary>
        DialogResult ShowOpenFileDialog(ref FileDialogArgs param);
        /// <summary>Shows the folder selection dialog of the store.</summary>
        DialogResult SelectFolder(ref FolderDialogArgs args);
        /// <summary>Checks out the given file and returns the local file to work on.</summary>
        string CheckOut(string strFileName, ref XmlNode xmlFileInfo);
        /// <summary>Cancels the checkout of the given file.</summary>
        void UndoCheckOut(string strFileName);
        /// <summary>Checks in the given file.</summary>
        void CheckIn(string strFileName);
        /// <summary>Saves the given file to the store.</summary>
        void Save(string strFileName);
        /// <summary>Saves the given files to the store.</summary>
        void Save(StringCollection files);
        /// <summary>Deletes the given file in the store.</summary>
        void DeleteFile(string strFileName);
        /// <summary>Returns the URL of a file relative to the given project file.</summary>
        string GetFileUrl(string strProjectFilePath, string strRelativeFilePath);
        /// <summary>Returns the URL of a file from its store information.</summary>
        string GetFileUrl(string strFileName, XmlNode xmlFileInfo);
        /// <summary>Closes the current session and cleans up.</summary>
        void Close();
        /// <summary>Determines whether the given file exists in the store.</summary>
        bool FileExists(string strFileName);
        /// <summary>Returns the title of a file from its path or URL.</summary>
        string GetFileTitle(string strFileUrl);
        /// <summary>Returns the display title of the store location.</summary>
        string GetTitle();
        /// <summary>Returns the folder a new project made from the project path is proposed in.</summary>
        string GetNewProjectPath();
    }
}
