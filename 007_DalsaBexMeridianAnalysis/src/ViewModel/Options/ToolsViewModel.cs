/*
 * Backs the Tools options page, which edits the application's update schedule and offers export,
 * import and reset of the per-user settings file. At construction the schedule is read as a string
 * from Config, falling back to Monthly when it doesn't parse. SaveChanges writes it back as the
 * enum's name, but only when IsDirty is set. Export copies the user configuration file to a chosen
 * path. Import and reset first copy that file to a dated backup beside itself, then replace or
 * reset the settings and tell the user to restart.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Microsoft.Win32;
using DalsaBex.Meridian.Analysis.Infrastructure.UI;
using DalsaBex.AppUpdater.Context;
using DalsaBex.IO;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.WPFControls;
using DalsaBex.WPFControls.CommandBox;
using Path = DalsaBex.IO.Path;


namespace DalsaBex.Meridian.Analysis.ViewModel.Options
{
    public class ToolsViewModel : OptionsViewModelBase
    {
        private ReadOnlyCollection<CommandViewModel> commands;
        private RelayCommand saveCommand;
        private FileInfo settingsFileInfo;
        /// <summary>
        /// The current schedule choice; InitalizeData loads it and SaveChanges stores it as its
        /// name string.
        /// </summary>
        private UpdateScheduleOptions updateSchedule;

        #region Construction

        public ToolsViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            InitalizeData();
        }
        #endregion

        #region Public Properties

        public override string HelpTopic
        {
            get { return "/MeridianHelp/Options/Tools.htm"; }
        }

        public ReadOnlyCollection<CommandViewModel> Commands
        {
            get
            {
                // Created on first read and cached, so the view keeps the same command objects.
                if (commands == null)
                {
                    var cmds = CreateCommands();
                    commands = new ReadOnlyCollection<CommandViewModel>(cmds);
                }
                return commands;
            }
        }

        /// <summary>
        /// Enabled only while IsDirty is set.
        /// </summary>
        public ICommand SaveCommand { get { return saveCommand ?? (saveCommand = new RelayCommand(param => OnSave(), param => CanSave)); } }

        public FileInfo SettingsFileInfo
        {
            get
            {
                // Resolved once and reused by export, import and backup.
                if (settingsFileInfo == null)
                    settingsFileInfo = GetSettingsPath();

                return settingsFileInfo;
            }
            
        }

        public UpdateScheduleOptions UpdateSchedule
        {
            get
            {
                return updateSchedule;
            }
            set
            {
                if (updateSchedule == value) return;
                // Any real change marks the page dirty, which also enables SaveCommand.
                IsDirty = true;
                updateSchedule = value;
                OnPropertyChanged(() => UpdateSchedule);
            }
        }

        public IEnumerable<UpdateScheduleOptions> UpdateScheduleValues
        {
            get
            {
                // Every value of the enum is offered, ordered by numeric value.
                return Enum.GetValues(typeof(UpdateScheduleOptions))
                .Cast<UpdateScheduleOptions>();
            }
        }
        #endregion

        #region Protected Properties
        /// <summary>
        /// CanExport, CanImport and CanReset each return true, so those three commands are always
        /// enabled.
        /// </summary>
        protected bool CanExport
        {
            get
            {
                return true;
            }
        }

        protected bool CanImport
        {
            get
            {
                return true;
            }
        }

        protected bool CanReset
        {
            get
            {
                return true;
            }
        }
        protected bool CanSave
        {
            get
            {
                return IsDirty;
            }
        }

        #endregion

        #region Public Methods

        public override void SaveChanges()
        {
            if (!IsDirty) return;

            // InitalizeData parses this name string back on the next load.
            Config.ExternUpdateSchedule = UpdateSchedule.ToString();
            
            base.SaveChanges();
        }

      
        #endregion

        #region Private Methods

        private static FileInfo GetSettingsPath()
        {
            // Gives the path of the user-level config file for the running executable, whether or
            // not that file exists yet.
            return new FileInfo(ConfigurationManager.OpenExeConfiguration(
                     ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath);
        }

        private void InitalizeData()
        {
             try
            {
               
                    // A missing or unparsable value falls back to Monthly; Enum.TryParse also
                    // accepts numeric strings.
                    if (!Enum.TryParse(Config.ExternUpdateSchedule, out updateSchedule))
                    updateSchedule = UpdateScheduleOptions.Monthly;
                 

            }
            catch (Exception exc)
            {
                // Load errors are logged rather than thrown, so the page still opens.
                MainViewModel.LogException("Error Initalizing the Tools Option View", exc);
                MethodBase.GetCurrentMethod();
            }

        }

        private void BackupSettings()
        {
            // The backup name is the config file name plus the day, month and year. A second
            // backup on the same day overwrites the first.
            SettingsFileInfo
                .CopyTo(
                    SettingsFileInfo.FullName + @"." + DateTime.Today.ToString(@"dd.MM.yyyy"),
                    overwrite: true);
        }

        private List<CommandViewModel> CreateCommands()
        {
            // Toolbar order is export, import, reset, and each gets its own RelayCommand here.
            return new List<CommandViewModel>
            {
                new ImageCommandViewModel(
                    DisplayStrings.OptionsTools_Command_Export,
                    @"\images\exportsettings_16x16.png", 
                    new RelayCommand(param => OnExport(), param => CanExport)),
                new ImageCommandViewModel(
                    DisplayStrings.OptionsTools_Command_Import,
                    @"\images\importsettings_16x16.png", 
                    new RelayCommand(param => OnImport(), param => CanImport)),
                new ImageCommandViewModel(
                    DisplayStrings.OptionsTools_Command_Reset,
                    @"\images\RefreshGreen.png", 
                    new RelayCommand(param => OnReset(), param => CanReset))
            };
        }

        private void OnExport()
        {
            // The filter is built from three resource strings: a type name, its pattern and an
            // all-files entry.
            var filter = $"{Resources.OptionsFileTypeNameString}|{Resources.OptionsFileTypeString}|{Resources.FileTypeAllString}";

            // Only names the start folder under Documents; DirectoryInfo does not create it.
            var dir = new DirectoryInfo(
                Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    @"Meridian for RFP Analysis\"));
            var dlg = new SaveFileDialog
            {
                Filter = filter,
                AddExtension = true,
                DefaultExt = Resources.OptionsFileType,
                Title = DisplayStrings.OptionsTools_Export_Meridian_Options_File_Title,
                InitialDirectory = dir.FullName,
                FileName = DisplayStrings.OptionsTools_SettingsDefaultFile + Resources.OptionsFileType
            };

            if (dlg.ShowDialog(TheApp.MainWindow) == true)
            {
                try
                {
                    // Copies the user config file to the chosen path; a failure is reported to the
                    // user rather than thrown.
                    SettingsFileInfo.CopyTo(dlg.FileName, overwrite: true);
                }
                catch (Exception exc)
                {
                    App.MainViewModel.ReportException(@"Error exporting application settings.", exc);
                }
            }
        }

        private void OnImport()
        {
            var filter = $"{Resources.OptionsFileTypeNameString}|{Resources.OptionsFileTypeString}|{Resources.FileTypeAllString}";

            var dir = new DirectoryInfo(
                Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                    @"Meridian for RFP Analysis\"));

            var dlg = new OpenFileDialog
            {
                Filter = filter,
                Title = DisplayStrings.OptionsTools_Import_Meridian_Options_File,
                InitialDirectory = dir.FullName,
                Multiselect = false
            };

            if (dlg.ShowDialog(TheApp.MainWindow) == true)
            {
                // Backed up before overwriting, so the current settings can be recovered from the
                // dated copy.
                BackupSettings();

                try
                {
                    // Replaces the user config with the chosen file and reloads the settings from
                    // it; the message that follows asks for a restart.
                    File.Copy(dlg.FileName, SettingsFileInfo.FullName, overwrite: true);

                    Settings.Default.Reload();

                    App.MainViewModel.ReportMessage(
                        DisplayStrings.OptionTools_ResetRestart_CaptionString,
                        DisplayStrings.OptionTools_ResetRestart_PromptString,
                        DisplayStrings.OptionTools_ResetRestart_TitleString,
                        CommandBoxButtton.OK, CommandBoxIcon.Information);
                }
                catch (Exception exc)
                {
                    App.MainViewModel.ReportException(@"Error exporting application settings.", exc);
                }
            }
        }

        private void OnReset()
        {
            var dlgResult = App.MainViewModel.ReportMessage(
                DisplayStrings.OptionTools_ResetDefaults_CaptionString,
                DisplayStrings.OptionTools_ResetDefaults_PromptString,
                DisplayStrings.OptionTools_ResetDefaults_TitleString,
                CommandBoxButtton.Yes | CommandBoxButtton.No, CommandBoxIcon.Question);

            // Any result other than No goes ahead with the reset.
            if (dlgResult == CommandBoxButtton.No) return;

            // The backup comes first. Reset then restores the defaults, and IsUpgradeRequired is
            // set to false afterwards.
            BackupSettings();

            Settings.Default.Reset();

            // reset user settings....
            Settings.Default.IsUpgradeRequired = false;

            App.MainViewModel.ReportMessage(
                    DisplayStrings.OptionTools_ResetRestart_CaptionString,
                    DisplayStrings.OptionTools_ResetRestart_PromptString,
                    DisplayStrings.OptionTools_ResetRestart_TitleString,
                    CommandBoxButtton.OK, CommandBoxIcon.Information);
        }

        private void OnSave()
        {
            // Runs the same path as the page's SaveChanges, which does nothing unless IsDirty is
            // set.
            SaveChanges();
        }
        #endregion
    }
}
