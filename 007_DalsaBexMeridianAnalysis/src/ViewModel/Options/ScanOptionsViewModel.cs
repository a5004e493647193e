/*
 * Backs the scan options page. It copies the scan level, the scan prompt flag and clones of every
 * stored recognizer into editable state, splitting recognizers into text ones, wrapped in
 * TextRecognizerViewModel, and expression ones. Property and collection change handlers raise
 * IsDirty, while the initializing flag keeps a reload itself from counting as an edit. SaveChanges
 * writes the edited values back to Settings.Default, merging both recognizer lists into one new
 * collection, and CancelChanges discards edits by reloading from settings. Expression recognizers
 * can also be imported from XML files or exported to them, with export gated on IsAdmin.
 */
namespace DalsaBex.Meridian.Analysis.ViewModel.Options
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Input;
    using Logic;
    using Properties;
    using WPFControls.CommandBox;
    using Microsoft.Win32;

    using DalsaBex.Meridian.Analysis.Logic.IO;

    internal class ScanOptionsViewModel : OptionsViewModelBase
    {
        /// <summary>
        /// True only while InitializeData runs; UpdateDirty ignores changes during that time.
        /// </summary>
        private bool initializing;
        private bool isAdmin;
        private SettingsGeneral.ScanLevels scanLevel;
        private bool promptForOptions;
        private RelayCommand saveCommand;
        private RelayCommand deleteCommand;
        private RelayCommand addNewCommand;
        private RelayCommand addNewExpressionCommand;
        private RelayCommand saveExpression;
        private RelayCommand contactsupport;
        private RelayCommand enableAdminCommand;
        private ObservableCollection<string> eleTypes;
        private ObservableCollection<TextRecognizerViewModel> textRecognizers;
        private ObservableCollection<Recognizer> expressionRecognizers;
        /// <summary>
        /// Captured at construction; both loading and saving go through this same object.
        /// </summary>
        private readonly SettingsGeneral generalsettings = Settings.Default.General;

        public ScanOptionsViewModel(MainWindowViewModel mainWindowViewModel) : base(mainWindowViewModel)
        {

            if (mainWindowViewModel == null)
                throw new ArgumentNullException(nameof(mainWindowViewModel));

            // Data is loaded before the handler is attached, so the first load never reaches
            // UpdateDirty; later reloads rely on the initializing flag instead.
            InitializeData();
            PropertyChanged += OnPropertyChangedHandler;
        }


        public ICommand SaveCommand => saveCommand ?? (saveCommand = new RelayCommand(param => Save(), param => CanSave));

        /// <summary>
        /// These commands receive the command parameter: the item to remove, the recognizer type
        /// name, or the recognizer to export.
        /// </summary>
        public RelayCommand Delete => deleteCommand ?? (deleteCommand = new RelayCommand(OnDelete, param => CanDelete));

        public RelayCommand AddNew => addNewCommand ?? (addNewCommand = new RelayCommand(OnAddNew, param => CanAddNew));

        public RelayCommand AddNewExpression => addNewExpressionCommand ?? (addNewExpressionCommand = new RelayCommand(OnAddNewExpression, param => CanAddNewExpression));

        public RelayCommand SaveExpression => saveExpression ?? (saveExpression = new RelayCommand(OnSaveExpression, param => CanSaveExpression));

        public ICommand ContactSupport => contactsupport ?? (contactsupport = new RelayCommand(param => OnContactSupport()));

        public RelayCommand EnableAdmin => enableAdminCommand ?? (enableAdminCommand =
                                               new RelayCommand(param => OnEnableAdmin(), param => CanEnableAdmin));

        public override string HelpTopic
        {
            get { return "/MeridianHelp/Options/Analyze.htm"; }
        }

        public Array ScanLevels => Enum.GetValues(typeof (SettingsGeneral.ScanLevels));

        public SettingsGeneral.ScanLevels ScanLevel
        {
            get { return scanLevel; }
            set 
            {
                if (scanLevel == value)
                    return;
                scanLevel = value;
                OnPropertyChanged(() => ScanLevel);                
            }
        }

        public bool PromptForOptions
        {
            get { return promptForOptions; }
            set
            {
                if (value == promptForOptions)
                    return;
                promptForOptions = value;
                OnPropertyChanged(() => PromptForOptions);
            }
        }

        public Array RecognizerTypes => Enum.GetValues(typeof(Recognizer.RecognizerTypes));

        /// <summary>
        /// Built once from the stored element type names, with the default type string at index 0,
        /// which is the value new recognizers get. It stays null if no types are stored, and
        /// InitializeData does not rebuild it.
        /// </summary>
        public ObservableCollection<string> ElementTypes
        {
            get
            {
                if (eleTypes == null && Settings.Default.ElementTypes != null)
                {
                    eleTypes = new ObservableCollection<string>(Settings.Default.ElementTypes.GetNames());
                    eleTypes.Insert(0, DisplayStrings.DefaultTypeString);
                }
                return eleTypes;
            }
        }

        public ObservableCollection<TextRecognizerViewModel> TextRecognizers => textRecognizers;

        public ObservableCollection<Recognizer> ExpressionRecognizers => expressionRecognizers;

        public ChoicesCollection Rankings => Settings.Default.General.Rankings;

        /// <summary>
        /// Raises PropertyChanged on every set, even when the value is unchanged.
        /// </summary>
        public bool IsAdmin
        {
            get { return isAdmin; }
            set
            {
                isAdmin = value; 
                OnPropertyChanged(() => IsAdmin);
            }
        }

        private bool CanSave => IsDirty;

        private bool CanAddNew => true;

        private bool CanAddNewExpression => true;

        private bool CanDelete => true;

        private bool CanEnableAdmin => true;

        /// <summary>
        /// Exporting is available only after EnableAdmin; nothing in this class sets IsAdmin back
        /// to false.
        /// </summary>
        private bool CanSaveExpression => IsAdmin;

        public override void CancelChanges()
        {
            // Replaces the view model's copies with fresh ones from settings before calling the
            // base implementation.
            InitializeData();
            base.CancelChanges();
        }

        public override void SaveChanges()
        {
            generalsettings.ScanLevel = ScanLevel;

            Settings.Default.PromptForOptions.Scan = PromptForOptions;

            // Text recognizers are unwrapped to their underlying Recognizer and listed before
            // expression ones; Union drops any duplicate according to the type's equality.
            var coll = TextRecognizers.Select(r => r.BaseRecognizer).Union(ExpressionRecognizers);

            Settings.Default.Recognizers = new RecognizerCollection(coll);

            base.SaveChanges();
        }

        private void InitializeData()
        {
            initializing = true;

            ScanLevel = generalsettings.ScanLevel;
            PromptForOptions = Settings.Default.PromptForOptions.Scan;

            // New collections are created on each load, so bindings are notified of the
            // replacements below and the collection handlers are attached to the new instances.
            textRecognizers = new ObservableCollection<TextRecognizerViewModel>();
            expressionRecognizers = new ObservableCollection<Recognizer>();

            foreach (var recognizer in Settings.Default.Recognizers)
            {
                // Working on clones means stored recognizers change only when SaveChanges builds
                // the new collection.
                var clone = (Recognizer)recognizer.Clone();
                if (recognizer.RecognizerType == Recognizer.RecognizerTypes.Text)
                    textRecognizers.Add(new TextRecognizerViewModel(null, clone));
                else
                    expressionRecognizers.Add(clone);

                clone.PropertyChanged += RecognizerPropertyChanged;
            }
            OnPropertyChanged(() => ExpressionRecognizers);
            OnPropertyChanged(() => TextRecognizers);

            TextRecognizers.CollectionChanged += RecognizersCollectionChanged;
            ExpressionRecognizers.CollectionChanged += RecognizersCollectionChanged;
            initializing = false;
        }

        /// <summary>
        /// Dirty state only accumulates; once true it is never cleared here. Example: changing
        /// ScanLevel to another value and back still leaves IsDirty true.
        /// </summary>
        private void UpdateDirty()
        {
            if (initializing) return;

            IsDirty = IsDirty || (generalsettings.ScanLevel != ScanLevel);
            IsDirty = IsDirty || (Settings.Default.PromptForOptions.Scan != PromptForOptions);
        }

        private void OnPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            UpdateDirty();
        }

        /// <summary>
        /// Any edit to a loaded recognizer, like any add or remove in either list below, marks the
        /// page dirty without comparing against the stored value.
        /// </summary>
        private void RecognizerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsDirty = true;
        }

        private void RecognizersCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            IsDirty = true;
        }

        private void Save()
        {
            SaveChanges();
        }

        /// <summary>
        /// Text entries arrive as their view model and expression entries as the Recognizer itself;
        /// anything else is ignored.
        /// </summary>
        private void OnDelete(object item)
        {
            var textrec = item as TextRecognizerViewModel;
            if (textrec != null)
            {
                TextRecognizers.Remove(textrec);
                return;
            }
            
            var exprrec = item as Recognizer;
            if (exprrec != null)
                ExpressionRecognizers.Remove(exprrec);
        }

        /// <summary>
        /// A null or empty type name does nothing; exactly "Text" makes a text recognizer and any
        /// other name makes an expression recognizer, using the last ranking and the default
        /// element type string.
        /// </summary>
        private void OnAddNew(object typeName)
        {
            var str = typeName as string;
            if (str.IsNullOrEmpty()) return;

            var newrec = new Recognizer("New Recognizer")
                             {
                                 ElementRank = Rankings.Last().Text,
                                 ElementType = DisplayStrings.DefaultTypeString,
                                 Enabled = true,
                                 Description = "New Recognizer",
                                 RecognizerType = str == "Text" ? Recognizer.RecognizerTypes.Text : Recognizer.RecognizerTypes.Expression
                             };

            if (newrec.RecognizerType == Recognizer.RecognizerTypes.Text)
                TextRecognizers.Add((TextRecognizerViewModel)newrec);
            else
                ExpressionRecognizers.Add(newrec);
        }

        /// <summary>
        /// Admins get a blank expression recognizer; everyone else picks a recognizer XML file, and
        /// the dialog reopens after a failed load.
        /// </summary>
        private void OnAddNewExpression(object typeName)
        {
            int count = 0;

            if (IsAdmin)
            {
                OnAddNew("Expression");
                return;
            }
  
            // count is shared by null results and exceptions. Example: three loads that throw
            // reopen the dialog with count at 1, 2 and 3; a fourth throw makes count 4 and ends
            // the loop. A load returning null reopens the dialog without that check.
            while (true)
            {
                var dlg = new OpenFileDialog
                              {
                                  DefaultExt = "xml",
                                  Filter = Resources.RecognizerFileFilterString,
                                  Title = DisplayStrings.RecognizerFileTitleString,
                                  InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                              };

                var status = dlg.ShowDialog(App.Current.MainWindow);

                // ShowDialog returns a nullable bool; only an explicit false leaves here.
                if (status == false) return; // cancel exit

                try
                {
                    var recognizer = Recognizer.LoadFromFile<Recognizer>(dlg.FileName);

                    if (recognizer != null)
                    {
                        ExpressionRecognizers.Add(recognizer);
                        break;
                    }
                    count++;
                }
                catch (Exception ex)
                {
                    MainViewModel.ReportMessage("Please select a vaild recogizer file provided by DalsaBex customer support.",
                                                "Invalid Recognizer file", "Error loading recognizer",
                                                CommandBoxButtton.OK);
                    count++;
                    if (count <= 3 && IsTransient(ex))
                        continue;
                    break;
                }
            }
        }

        private bool IsTransient(Exception ex) 
        {
            return true;
        }
        /// <summary>
        /// Writes the given recognizer to the chosen file. A non-Recognizer argument or a cancelled
        /// dialog does nothing, and save errors are reported rather than thrown.
        /// </summary>
        private void OnSaveExpression(object item)
        {
            var r = item as Recognizer;
            if (r == null) return;

            var dlg = new SaveFileDialog
            {
                DefaultExt = "xml",
                Filter = Resources.RecognizerFileFilterString,
                Title = DisplayStrings.SaveRecognizerFileTitleString,
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                FileName = "Meridian Recognizer"
            };

            var status = dlg.ShowDialog(App.Current.MainWindow);

            if (status == false) return; // cancel exit

            try
            {
                r.Save<Recognizer>(dlg.FileName);
            }
            catch (Exception ex)
            {
                MainViewModel.ReportException(DisplayStrings.SaveRecognizerFileTitleString, ex);
            }
        }
        private void OnContactSupport()
        {
            HelpProvider.OpenUrl(Resources.ContactUsUrl);
        }

        private void OnEnableAdmin()
        {
            IsAdmin = true;
        }
    }
}
