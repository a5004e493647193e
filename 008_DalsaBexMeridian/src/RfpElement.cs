using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// An element found in the solicitation (RFP) documents, e.g. a requirement, with its ranking,
    /// its position in the source file and the recognizer texts that found it.
    /// </summary>
    [Serializable, System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategory("code"), XmlType(AnonymousType = true)]
    public class RfpElement : ElementBase<RfpElement>
    {
        #region backing fields

        private string rank;
        private long fileLocation;
        private HashSet<string> textRecognized;

        #endregion

        public RfpElement()
        {
        }

        #region Public properties

        /// <summary>
        /// The ranking, one of the texts of the rankings choices.
        /// </summary>
        [XmlAttribute]
        public string Rank
        {
            get { return rank; }
            set
            {
                if (rank == value)
                    return;
                OnPropertyChanging(() => Rank);
                rank = value;
                OnPropertyChanged(() => Rank);
            }
        }

        /// <summary>
        /// Character position of the element in its source file.
        /// </summary>
        [XmlAttribute]
        public long FileLocation
        {
            get { return fileLocation; }
            set
            {
                if (fileLocation == value)
                    return;
                OnPropertyChanging(() => FileLocation);
                fileLocation = value;
                OnPropertyChanged(() => FileLocation);
            }
        }

        /// <summary>
        /// The recognizer keywords or matches that found this element.
        /// </summary>
        public HashSet<string> TextRecognized
        {
            get { return textRecognized ?? (textRecognized = new HashSet<string>()); }
            set
            {
                OnPropertyChanging(() => TextRecognized);
                textRecognized = value;
                OnPropertyChanged(() => TextRecognized);
            }
        }

        /// <summary>
        /// Name of the project file the element comes from; null while the element is in no project or the file is unknown.
        /// </summary>
        [XmlIgnore]
        public string SourceFileName
        {
            get
            {
                if (Collection == null || Collection.Project == null)
                    return null;
                ProjectDataFile file = Collection.Project.Files.GetByFileId(FileId);
                return file == null ? null : file.FileName;
            }
        }

        #endregion
    }
}
