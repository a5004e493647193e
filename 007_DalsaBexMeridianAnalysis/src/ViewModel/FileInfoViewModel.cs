using System.IO;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// A source file listed on the new project page.
    /// </summary>
    public class FileInfoViewModel : ViewModelBase
    {
        public FileInfoViewModel(string path)
        {
            FullName = path;
            DisplayName = Path.GetFileName(path);
            Description = Path.GetDirectoryName(path);
        }

        public string FullName { get; private set; }
    }
}
