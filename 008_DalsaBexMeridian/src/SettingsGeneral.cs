using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DalsaBex.Meridian.Generics;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// The general options of the programs, kept in their user settings (XML-serialised, so every
    /// member has a public setter). A new instance holds the defaults.
    /// </summary>
    [Serializable]
    public class SettingsGeneral : BindableBase
    {
        /// <summary>
        /// The level at which a scan reports what the recognizers find.
        /// </summary>
        public enum ScanLevels
        {
            Equal
        }

        private ScanLevels scanLevel = ScanLevels.Equal;
        private string projectsDir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        private string outlineTemplate = Properties.Resources.OutlineSampleTemplateString;
        private string storyboardTemplate = Properties.Resources.SBSampleTemplateString;
        private bool includeStoryboards;
        private bool includeAnnotations;
        private bool includeWorksheetContent;
        private int autoSaveInterval = -1;
        private int matchTolerance = 80;
        private AutoNumberDefinition[] defaultAutoNumberStyles = AutoNumbering.LoadDefaultStyles();
        private ChoicesCollection rankings = LoadRankings();

        public ScanLevels ScanLevel
        {
            get { return scanLevel; }
            set { SetProperty(ref scanLevel, value, () => ScanLevel); }
        }

        /// <summary>
        /// The folder new projects are created in.
        /// </summary>
        public string ProjectsDir
        {
            get { return projectsDir; }
            set { SetProperty(ref projectsDir, value, () => ProjectsDir); }
        }

        /// <summary>
        /// The Word template whose styles the outline uses.
        /// </summary>
        public string OutlineTemplate
        {
            get { return outlineTemplate; }
            set { SetProperty(ref outlineTemplate, value, () => OutlineTemplate); }
        }

        /// <summary>
        /// The Word template storyboards (worksheets) are made from.
        /// </summary>
        public string StoryboardTemplate
        {
            get { return storyboardTemplate; }
            set { SetProperty(ref storyboardTemplate, value, () => StoryboardTemplate); }
        }

        public bool IncludeStoryboards
        {
            get { return includeStoryboards; }
            set { SetProperty(ref includeStoryboards, value, () => IncludeStoryboards); }
        }

        public bool IncludeAnnotations
        {
            get { return includeAnnotations; }
            set { SetProperty(ref includeAnnotations, value, () => IncludeAnnotations); }
        }

        public bool IncludeWorksheetContent
        {
            get { return includeWorksheetContent; }
            set { SetProperty(ref includeWorksheetContent, value, () => IncludeWorksheetContent); }
        }

        /// <summary>
        /// Minutes between automatic saves; zero or less saves only when asked.
        /// </summary>
        public int AutoSaveInterval
        {
            get { return autoSaveInterval; }
            set { SetProperty(ref autoSaveInterval, value, () => AutoSaveInterval); }
        }

        /// <summary>
        /// The percentage of likeness from which an amendment's text matches a requirement.
        /// </summary>
        public int MatchTolerance
        {
            get { return matchTolerance; }
            set { SetProperty(ref matchTolerance, value, () => MatchTolerance); }
        }

        /// <summary>
        /// The auto-number definition of each outline level that new projects start with.
        /// </summary>
        public AutoNumberDefinition[] DefaultAutoNumberStyles
        {
            get { return defaultAutoNumberStyles; }
            set { SetProperty(ref defaultAutoNumberStyles, value, () => DefaultAutoNumberStyles); }
        }

        /// <summary>
        /// The ranks a recognizer can give what it finds.
        /// </summary>
        [XmlIgnore]
        public ChoicesCollection Rankings
        {
            get { return rankings; }
            set { SetProperty(ref rankings, value, () => Rankings); }
        }

        /// <summary>
        /// The rankings as the settings file keeps them. An array, so that reading the file
        /// replaces the default rankings rather than adding to them.
        /// </summary>
        [XmlArray("Rankings")]
        public Choice[] RankingsList
        {
            get { return rankings.ToArray(); }
            set
            {
                ChoicesCollection choices = new ChoicesCollection();
                foreach (Choice choice in value)
                    choices.Add(choice);
                Rankings = choices;
            }
        }

        private static ChoicesCollection LoadRankings()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ChoicesCollection));
            return (ChoicesCollection)serializer.Deserialize(new StringReader(Properties.Resources.RankingsDefaults));
        }
    }
}
