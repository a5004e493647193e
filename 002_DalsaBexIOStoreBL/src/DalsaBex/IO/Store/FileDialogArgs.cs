using System.Collections.Specialized;

namespace DalsaBex.IO.Store
{
    /// <summary>The parameters of a store's open and save file dialogs, including their initial values and results.</summary>
    public struct FileDialogArgs
    {
        public string DefaultExt;
        public string FileName;
        public string[] FileNames;
        public string Filter;
        public int FilterIndex;
        public string InitialDirectory;
        public bool RestoreDirectory;
        public bool ShowHelp;
        public string Title;
        public bool OverwritePrompt;
        public bool MultiSelect;
        /// <summary>The locations used before, offered by the dialogs that have an address box.</summary>
        public StringCollection LocationHistory;
    }
}
