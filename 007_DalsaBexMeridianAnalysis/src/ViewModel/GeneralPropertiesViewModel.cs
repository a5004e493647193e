/*
 * Backs the project properties page that edits the open project's title, element highlighting and
 * auto-numbering definitions. The edits are held in a working properties object, and the project
 * data only changes when SaveChanges runs. InitializeData builds that object again on
 * construction, on cancel and whenever the app's project changes. Cancel and a project change
 * throw away unsaved edits.
 */
using System;
using System.Collections.ObjectModel;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.Meridian.Analysis.ViewModel.Options;

namespace DalsaBex.Meridian.Analysis.ViewModel
{
    /// <summary>
    /// The general page of the project properties: title, element highlighting and auto-numbering
    /// definitions of the open project, edited in a ProjectGeneralPropertesViewModel until saved.
    /// </summary>
    public class GeneralPropertiesViewModel : OptionsViewModelBase
    {
        private ProjectGeneralPropertesViewModel properties;

        public GeneralPropertiesViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            DisplayName = DisplayStrings.OptionsView_Command_General;
            // When the project changes, the page reloads from the new project and is no longer
            // dirty.
            TheApp.ProjectChanged += AppProjectChanged;
            InitializeData();
        }

        #region Properties

        public string Title
        {
            get { return properties.Title; }
            set
            {
                if (properties.Title == value)
                    return;
                properties.Title = value;
                IsDirty = true;
                // The page is valid only while the title is not empty and the properties object
                // reports itself valid. Clearing the title, for example, makes the page invalid.
                IsValid = properties.IsValid && !string.IsNullOrEmpty(value);
                OnPropertyChanged(() => Title);
            }
        }

        public bool IsElementHighlight
        {
            get { return properties.IsElementHighlight; }
            set
            {
                if (properties.IsElementHighlight == value)
                    return;
                properties.IsElementHighlight = value;
                IsDirty = true;
                OnPropertyChanged(() => IsElementHighlight);
            }
        }

        public ObservableCollection<AutoNumberDefinition> AutoNumberDefinitions
        {
            get { return properties.AutoNumberDefinitions; }
        }

        #endregion

        #region Methods

        public override void SaveChanges()
        {
            if (TheApp.IsProjectOpen)
                properties.Save(TheApp.Project.Data);
            base.SaveChanges();
            // The window title is built from the project title, so it is refreshed after a
            // possible change.
            MainViewModel.SetTitle();
        }

        public override void CancelChanges()
        {
            // Building the properties again from the project data throws away the unsaved edits.
            InitializeData();
            base.CancelChanges();
        }

        public override string this[string propertyName]
        {
            // Validation errors from the properties object come first, and the base class is asked
            // only when that returns null.
            get { return properties[propertyName] ?? base[propertyName]; }
        }

        /// <summary>
        /// Loads the values of the open project; without one the page is empty.
        /// </summary>
        private void InitializeData()
        {
            // A new object replaces the old one. Its empty collection means the definitions are
            // never null, even with no project or no stored definitions.
            properties = new ProjectGeneralPropertesViewModel
                             {
                                 AutoNumberDefinitions = new ObservableCollection<AutoNumberDefinition>()
                             };
            if (TheApp.IsProjectOpen)
            {
                var data = TheApp.Project.Data;
                properties.Title = data.Title;
                properties.IsElementHighlight = data.HilightElements;
                if (data.AutoNumberDefs != null)
                    properties.AutoNumberDefinitions = new ObservableCollection<AutoNumberDefinition>(data.AutoNumberDefs);
            }
            IsValid = true;
            // The properties object has been replaced, so bindings are told to read all three
            // values again.
            OnPropertyChanged(() => Title);
            OnPropertyChanged(() => IsElementHighlight);
            OnPropertyChanged(() => AutoNumberDefinitions);
        }

        private void AppProjectChanged(object sender, EventArgs e)
        {
            InitializeData();
            // A project change makes the page clean again. The cancel path leaves that to
            // base.CancelChanges.
            IsDirty = false;
        }

        #endregion
    }
}
