/*
 * Keeps a pending copy of the worksheet template path, read from the settings when the page is
 * built. Editing it, by hand or through the browse command, marks the page dirty. SaveChanges
 * writes the copy back to the settings, and CancelChanges reloads it from them. The two static
 * helpers run the template file dialog and build its filter, and being public they can be used
 * outside this page.
 */
using System;
using System.IO;
using System.Windows.Input;
using Microsoft.Win32;
using DalsaBex.Meridian.Analysis.Properties;

namespace DalsaBex.Meridian.Analysis.ViewModel.Options
{
    /// <summary>
    /// General options: the Word template new worksheets are made from.
    /// </summary>
    public class GeneralOptionsViewModel : OptionsViewModelBase
    {
        private string storyboardTemplate;
        private RelayCommand browseCommand;

        public GeneralOptionsViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            DisplayName = DisplayStrings.OptionsView_Command_General;
            // Fills the field directly instead of using the setter, so a new page does not start
            // out dirty or raise a change notification.
            storyboardTemplate = Settings.Default.General.StoryboardTemplate;
        }

        public override string HelpTopic
        {
            get { return "/MeridianHelp/Options/General.htm"; }
        }

        public string StoryboardTemplate
        {
            get { return storyboardTemplate; }
            set
            {
                // Assigning the value it already holds does nothing, so it neither sets IsDirty
                // nor raises a notification.
                if (storyboardTemplate == value)
                    return;
                storyboardTemplate = value;
                // The options page checks IsDirty before switching away, and it is part of what
                // enables Apply.
                IsDirty = true;
                OnPropertyChanged(() => StoryboardTemplate);
            }
        }

        public ICommand BrowseStoryboardTemplate
        {
            get
            {
                return browseCommand ?? (browseCommand = new RelayCommand(param =>
                    {
                        // Works on a copy, so a cancelled dialog leaves the property alone; only a
                        // confirmed pick goes through the setter and marks the page dirty.
                        string template = StoryboardTemplate;
                        if (BrowseWorksheetTemplate(ref template))
                            StoryboardTemplate = template;
                    }));
            }
        }

        public override void SaveChanges()
        {
            // The pending value goes into the settings object before the base step runs.
            Settings.Default.General.StoryboardTemplate = StoryboardTemplate;
            base.SaveChanges();
        }

        public override void CancelChanges()
        {
            // Goes through the setter so bound controls show the saved path again; an equal value
            // is ignored by the setter.
            StoryboardTemplate = Settings.Default.General.StoryboardTemplate;
            base.CancelChanges();
        }

        /// <summary>
        /// Lets the user pick a Word template, starting at the given one; true with the chosen path
        /// in template, false when the user cancels.
        /// </summary>
        public static bool BrowseWorksheetTemplate(ref string template)
        {
            int filterIndex;
            // The dialog opens in the current template's folder, for example "C:\T" for
            // "C:\T\a.dotx". With no template it opens in the user's Personal folder.
            var dlg = new OpenFileDialog
                          {
                              Title = DisplayStrings.StoryboardTemplatePromptString,
                              Filter = GetTemplateFilter(out filterIndex),
                              FileName = template,
                              InitialDirectory = !string.IsNullOrEmpty(template)
                                                     ? Path.GetDirectoryName(template)
                                                     : Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                          };
            // FilterIndex is 1-based and comes from the out value, so the first filter entry is
            // selected.
            dlg.FilterIndex = filterIndex;
            if (dlg.ShowDialog(App.Current.MainWindow) != true)
                return false;
            // The ref argument changes only on OK.
            template = dlg.FileName;
            return true;
        }

        /// <summary>
        /// The file filter of the Word template kinds and all files; filterIndex selects the first
        /// (.dotx).
        /// </summary>
        public static string GetTemplateFilter(out int filterIndex)
        {
            // Index 1 is the first description and pattern pair of the combined string, which
            // comes before the all-files entry.
            filterIndex = 1;
            return Resources.TemplateFileFilter + "|" + Resources.FileTypeAllString;
        }
    }
}
