using System.Collections.Specialized;

namespace DalsaBex.IO.Store
{
    /// <summary>The parameters of a store's folder selection dialog, including the initial value and result.</summary>
    public struct FolderDialogArgs
    {
        public string Caption;
        public string FolderName;
        /// <summary>The locations used before, offered by the dialogs that have an address box.</summary>
        public StringCollection LocationHistory;
        /// <summary>Shows the address box, so the user may connect to another server.</summary>
        public bool ShowAddress;
    }
}
