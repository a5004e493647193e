/*
 * Backs the outline options page. It loads the outline template path, two include flags, and the
 * OutlineHeading-category element types and attributes from the application settings into local
 * copies. The user edits them through two child editors, and SaveChanges writes them back. Changes
 * to the template, the flags, the collections or any item in them set IsDirty, while changes
 * arriving from the settings update the local values without marking the page dirty. CancelChanges
 * reloads everything from the settings. SaveChanges replaces only the OutlineHeading entries in
 * the shared attribute and element-type collections and keeps the entries of other categories.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Microsoft.Win32;
using DalsaBex.Meridian.Analysis.Infrastructure.UI;
using DalsaBex.Meridian.Analysis.Properties;


namespace DalsaBex.Meridian.Analysis.ViewModel.Options
{
    internal class OutlineOptionsViewModel : OptionsViewModelBase
    {
        #region Fields
        /// <summary>
        /// True while InitializeData loads values, so UpdateDirty does not count the load as a user
        /// change.
        /// </summary>
        private bool isInitializing;
        private RelayCommand browseOutlineTemplateCommand;
        /// <summary>
        /// The general settings object is read once at construction; CancelChanges reloads the
        /// page values from this same instance, and the element types and attributes from the
        /// settings as they are then.
        /// </summary>
        private readonly SettingsGeneral generaloptions = Settings.Default.General;
        private string outlineTemplate;
        private ElementTypesEditorViewModel elementTypesViewModel;
        private AttributesEditorViewModel attributesViewModel;
        private bool includeAnnotations;
        private bool includeWorksheetContent;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeData runs before this page subscribes to its own PropertyChanged and to the
        /// settings events, so the initial load goes through neither UpdateDirty nor the settings
        /// handlers.
        /// </summary>
        public OutlineOptionsViewModel(MainWindowViewModel mainViewModel)
            : base(mainViewModel)
        {
            DisplayName = DisplayStrings.OutlineOptionsView_DisplayName;
            InitializeData();
            PropertyChanged += OnPropertyChanged;
            Settings.Default.PropertyChanged += SettingsDefaultOnPropertyChanged;
            generaloptions.PropertyChanged += GeneralSettingsPropertyChangedEventHandler;
        }

        #endregion

        #region Public Commands
        public ICommand BrowseOutlineTemplate
        {
            get
            {
                return browseOutlineTemplateCommand
                       ?? (browseOutlineTemplateCommand = new RelayCommand(
                           param => OnBrowseOutlineTemplate()));
            }
        }

        #endregion

        #region Simple Properties

        public override string HelpTopic
        {
            get { return "/MeridianHelp/Options/Outline.htm"; }
        }

        public string OutlineTemplate
        {
            get { return outlineTemplate; }
            set
            {
                if (value == outlineTemplate) return;
                outlineTemplate = value;
                OnPropertyChanged(() => OutlineTemplate);
            }
        }

        public AttributesEditorViewModel AttributesViewModel
        {
            get
            {
                // Created on first access. Both child editors use the OutlineHeading category,
                // which matches the filter used when loading and saving.
                return attributesViewModel 
                    ?? (attributesViewModel = new AttributesEditorViewModel(
                        hostpage: this, 
                        dataCategory: DataTypeCategory.OutlineHeading));
            }
        }

        public ElementTypesEditorViewModel ElementTypesViewModel
        {
            get
            {
                return elementTypesViewModel
                       ?? (elementTypesViewModel = new ElementTypesEditorViewModel(
                           hostpage: this,
                           dataCategory: DataTypeCategory.OutlineHeading));
            }
        }

        public bool IncludeAnnotations
        {
            get
            {
                return includeAnnotations;
            }
            set
            {
                if (includeAnnotations == value)
                    return;
                includeAnnotations = value;
                OnPropertyChanged(() => IncludeAnnotations);
                // Only a real change reaches this line, because equal values return early.
                // InitializeData and the settings handler write the field directly so loading does
                // not get here.
                IsDirty = true;
            }
        }

        public string IncludeAnnotationsTooltip
        {
            get { return DisplayStrings.OutlinePageViewModel_IncludeAnnotationsOption_Tooltip; }
        }

        public bool IncludeWorksheetContent 
        {
            get
            {
                return includeWorksheetContent;
            }
            set
            {
                if (includeWorksheetContent == value)
                    return;
                includeWorksheetContent = value;
                OnPropertyChanged(() => IncludeWorksheetContent);
                IsDirty = true;
            }
        }

        public string IncludeWorksheetContentTooltip
        {
            get
            {
                return DisplayStrings.OutlinePageViewModel_IncludeWorksheetContentOption_Tooltip;
            }
        }

        #endregion

        #region Public Methods

        public override void CancelChanges()
        {
            // Reloads the page from the settings. The template is loaded under isInitializing and
            // the flags are written to their fields, so the reload itself does not mark the page
            // dirty.
            InitializeData();

            base.CancelChanges();
        }
        public override void SaveChanges()
        {
            // Nothing is written unless something on this page changed.
            if (!IsDirty) return;

            generaloptions.OutlineTemplate = OutlineTemplate;
            generaloptions.IncludeAnnotations = IncludeAnnotations;
            generaloptions.IncludeWorksheetContent = IncludeWorksheetContent;

            // Keeps every attribute from other categories and adds this page's edited ones; Union
            // also drops items that compare equal under the attribute type's equality.
            var allattributes = Settings.Default
                                        .Attributes
                                        .Where(p => p.Category != DataTypeCategory.OutlineHeading);

            // A new collection is assigned, so the setting is replaced as a whole.
            Settings.Default.Attributes = new ElementAttributeCollection(allattributes.Union(AttributesViewModel.AttributeCollection));

            var allelementtypes = Settings.Default
                                          .ElementTypes
                                          .Where(p => p.Category != DataTypeCategory.OutlineHeading);

            // When the settings raise PropertyChanged for ElementTypes,
            // SettingsDefaultOnPropertyChanged refreshes the attribute editor's list of type
            // names.
            Settings.Default.ElementTypes = new ElementTypeCollection(allelementtypes.Union(ElementTypesViewModel.ElementTypes));

            base.SaveChanges();
        }
        #endregion

        #region Private Methods

        private object OnBrowseOutlineTemplate()
        {
            // The dialog starts in the current template's folder, or in the user's Documents
            // folder when no template is set.
            var dlg = new OpenFileDialog
                {
                    Title = DisplayStrings.OutlineTemplatePromptString,
                    FileName = OutlineTemplate,
                    InitialDirectory = !String.IsNullOrEmpty(OutlineTemplate)
                                           ? Path.GetDirectoryName(OutlineTemplate)
                                           : Environment.GetFolderPath(
                                               Environment.SpecialFolder.
                                                   Personal)
                };

            int filterindex;
            // The filter text and the index of the entry to preselect both come from the general
            // options page.
            dlg.Filter = GeneralOptionsViewModel.GetTemplateFilter(out filterindex);
            dlg.FilterIndex = filterindex;
            var ret = dlg.ShowDialog(App.Current.MainWindow);
            // ShowDialog returns a nullable bool; only an explicit true updates the template, so
            // cancelling leaves it unchanged.
            if (ret == true)
            {
                OutlineTemplate = dlg.FileName;
            }

            // The command ignores this result; the method returns true in every case.
            return true;
        }

        private void InitializeData()
        {
            isInitializing = true;

            // Set through the property so the view is notified, while isInitializing keeps
            // UpdateDirty from reacting.
            OutlineTemplate = generaloptions.OutlineTemplate;

            InitializeAttributes();
            InitializeElementTypes();

            isInitializing = false;

            // Written to the fields rather than the properties, because the setters would set
            // IsDirty; the notifications are then raised by hand.
            includeAnnotations = generaloptions.IncludeAnnotations;
            includeWorksheetContent = generaloptions.IncludeWorksheetContent;
            OnPropertyChanged(() => IncludeAnnotations);
            OnPropertyChanged(() => IncludeWorksheetContent);
        }

        private void InitializeElementTypes()
        {
            // A fresh collection each time, so a reload drops any unsaved additions and removals.
            ElementTypesViewModel.ElementTypes = new ElementTypeCollection();

            Array.ForEach(Settings.Default.ElementTypes.ToArray(), item =>
            {
                if (item.Category != DataTypeCategory.OutlineHeading) return;
                // Only OutlineHeading types are taken, and each is cloned. Edits are made on the
                // clone, whose changes are watched, and SaveChanges later puts the clones into the
                // settings.
                var eleType = (ElementType)item.Clone();
                ElementTypesViewModel.ElementTypes.Add(eleType);
                eleType.PropertyChanged += ElementTypeOnPropertyChanged;
            });

            
            // The attribute editor receives the names with an "(All)" entry placed in front by its
            // ElementTypes setter.
            AttributesViewModel.ElementTypes = ElementTypesViewModel.ElementTypes.GetNames();
            
            // Subscribed after the fill, so loading the items does not count as a change.
            ElementTypesViewModel.ElementTypes.CollectionChanged += ElementTypeOnCollectionChanged;
        }

        private void InitializeAttributes()
        {
            var attcollection = new ElementAttributeCollection();
            Array.ForEach(Settings.Default.Attributes.ToArray(), item =>
                {
                    if (item.Category != DataTypeCategory.OutlineHeading) return;
                    var attribute = (ElementAttribute) item.Clone();
                    attcollection.Add(attribute);
                    attribute.PropertyChanged += AttributeOnPropertyChanged;
                });

            AttributesViewModel.AttributeCollection = attcollection;
            // Subscribed after the collection is assigned, so only later adds, removes and moves
            // mark the page dirty.
            AttributesViewModel.AttributeCollection.CollectionChanged += AttributesCollectionChanged;
        }

        private void UpdateDirty()
        {
            if (isInitializing) return;
            // This can set IsDirty but never clear it. A saved template a.dotx with current b.dotx
            // gives true, and switching back to a.dotx leaves it true.
            IsDirty |=
                generaloptions.OutlineTemplate != OutlineTemplate;
        }

        private void SettingsDefaultOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // When the ElementTypes setting is replaced, the attribute editor's names are rebuilt
            // from this page's local collection.
            if (propertyChangedEventArgs.PropertyName == nameof(Settings.ElementTypes))
            {
                AttributesViewModel.ElementTypes = ElementTypesViewModel.ElementTypes.GetNames();
            }
        }

        private void GeneralSettingsPropertyChangedEventHandler(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Setting changes made elsewhere, SaveChanges included, update the fields directly so
            // they don't mark the page dirty.
            switch (propertyChangedEventArgs.PropertyName)
            {
                case nameof(generaloptions.IncludeAnnotations):
                    includeAnnotations = generaloptions.IncludeAnnotations;
                    OnPropertyChanged(() => IncludeAnnotations);
                    break;
                case nameof(generaloptions.IncludeWorksheetContent):
                    includeWorksheetContent = generaloptions.IncludeWorksheetContent;
                    OnPropertyChanged(() => IncludeWorksheetContent);
                    break;
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ignoring IsDirty keeps UpdateDirty from running in answer to its own change; every
            // other property change rechecks the template.
            if (e.PropertyName == nameof(IsDirty)) return;
            UpdateDirty();
        }

        private void ElementTypeOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            IsDirty = true;
            // Any add, remove or move of an element type rebuilds the attribute editor's list of
            // names.
            AttributesViewModel.ElementTypes = ElementTypesViewModel.ElementTypes.GetNames();
        }

        private void ElementTypeOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsValid is a calculated property
            // otherwise spamming with false ist triggered
            if (e.PropertyName == nameof(ElementType.IsValid)) return;
            // IsValid is filtered out above; every other property change on a loaded type marks
            // the page dirty and refreshes the names.
            IsDirty = true;
            AttributesViewModel.ElementTypes = ElementTypesViewModel.ElementTypes.GetNames();
        }

        private void AttributesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            IsDirty = true;
        }

        private void AttributeOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsDirty = true;
        }
        #endregion
    }
}
