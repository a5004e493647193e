using System.Collections.Generic;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// What the new project page collects: the title, the folder (or server location) the project
    /// is created in, and the documents it starts with.
    /// </summary>
    public class NewProjectInfo
    {
        private List<string> sourceFiles;

        public string Title { get; set; }

        public string ProjectLocation { get; set; }

        public List<string> SourceFiles
        {
            get { return sourceFiles ?? (sourceFiles = new List<string>()); }
            set { sourceFiles = value; }
        }
    }
}
