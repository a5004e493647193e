namespace DalsaBex.IO.Store.UI.Tallatro
{
    /// <summary>
    /// Indices of the tree images, in the key order of the image list in
    /// TallatroTreeView.InitializeComponent.
    /// </summary>
    internal enum eImageIndices
    {
        PrvOrganization = 0,
        PrvWorkspace = 1,
        PrvSubWorkspace = 2,
        PrvFolder = 3,
        PrvUnmanagedWorkspace = 4,
        PrvUnmanagedSubWorkspace = 5
    }
}
