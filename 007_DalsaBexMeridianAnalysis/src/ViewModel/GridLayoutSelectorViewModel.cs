namespace DalsaBex.Meridian.Analysis.ViewModel
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Input;
    using DalsaBex.Meridian.Analysis.ViewModel.Controls;

    /// <summary>
    /// The view model for the grid layout selector.
    /// </summary>
    public class GridLayoutSelectorViewModel : ViewModelBase
    {
        bool isLayoutPropsVisible;
        RelayCommand saveNewLayout;
        RelayCommand showLayoutPropertiesCommand;
        RelayCommand selectLayoutCommand;

        string filteredItemText;

        ObservableCollection<TableLayout> _layouts;
        TableLayout _selectedLayout;
        string _dataGridName;

        TableLayoutPropertiesViewModel _tableLayoutProperties;

        readonly SettingsView viewsettings = Properties.Settings.Default.View;

        /// <summary>
        /// Event handler for the <see cref="SelectedLayout"/> changed event.
        /// </summary>
        public event EventHandler SelectedLayoutChanged;

        /// <summary>
        /// All <see cref="TableLayout"/>s for the designated <see cref="DataGridName"/>
        /// </summary>
        public ObservableCollection<TableLayout> Layouts
        {
            // Built once on first read from the layouts whose ControlName matches DataGridName, so
            // DataGridName must be set before then; later changes to it do not refilter.
            get { return _layouts ?? (_layouts = new ObservableCollection<TableLayout>(viewsettings.TableLayouts.Where(x => x.ControlName == DataGridName))); }
        }

        /// <summary>
        /// The selected <see cref="TableLayout"/>.
        /// </summary>
        public TableLayout SelectedLayout
        {
            get { return _selectedLayout; }
            set
            {
                if (value == _selectedLayout)
                    return;

                _selectedLayout = value;

                // Assigning null leaves every IsSelected flag untouched.
                if (value != null)
                    value.IsSelected = true;

                OnPropertyChanged(() => SelectedLayout);
                // CanShowLayoutProperties depends on SelectedLayout, so bindings to it are
                // refreshed here too.
                OnPropertyChanged(() => CanShowLayoutProperties);
            }
        }

        /// <summary>
        /// The associated <see cref="DataGridName"/>.
        /// </summary>
        public string DataGridName
        {
            get { return _dataGridName; }
            set
            {
                if (_dataGridName == value)
                    return;

                _dataGridName = value;
                OnPropertyChanged(() => DataGridName);
            }
        }

        /// <summary>
        /// The properties for the actual selected <see cref="TableLayout"/>.
        /// </summary>
        public TableLayoutPropertiesViewModel TableLayoutProperties
        {
            get
            {
                // Created on first read with whatever layout is selected at that moment;
                // OnSelectLayout keeps Model current afterwards. It shares the same Layouts
                // collection instance.
                return _tableLayoutProperties ?? (_tableLayoutProperties = new TableLayoutPropertiesViewModel
                {
                    Model = this.SelectedLayout,
                    Layouts = Layouts
                });
            }
        }

        /// <summary>
        /// Indicates whether a layout properties should be visible or not.
        /// </summary>
        public bool IsLayoutPropsVisible
        {
            get { return isLayoutPropsVisible; }
            set
            {
                // Raises the change notification even when the value is unchanged.
                isLayoutPropsVisible = value;
                OnPropertyChanged(() => IsLayoutPropsVisible);
            }
        }

        bool canEditLayoutProps = true;
        /// <summary>
        /// Determines whether the properties button should be enabled or not.
        /// </summary>
        public bool CanEditLayoutProps
        {
            get { return canEditLayoutProps; }
            set
            {
                canEditLayoutProps = value;
                this.OnPropertyChanged(() => CanEditLayoutProps);
            }
        }

        /// <summary>
        /// Gets or sets the text for the item count.
        /// </summary>
        public string ItemCountText
        {
            get { return filteredItemText; }
            set
            {
                if (filteredItemText != value)
                {
                    filteredItemText = value;
                    OnPropertyChanged(() => ItemCountText);
                }
            }
        }

        /// <summary>
        /// The command for saving a new Layouts for the actual <see cref="DataGridName"/>.
        /// </summary>
        public ICommand SaveNewLayout
        {
            get { return saveNewLayout ?? (saveNewLayout = new RelayCommand(OnSaveNewLayout, param => CanSaveNewLayout)); }
        }

        /// <summary>
        /// The command for selecting a <see cref="TableLayout"/>.
        /// </summary>
        public ICommand SelectLayout
        {
            get { return selectLayoutCommand ?? (selectLayoutCommand = new RelayCommand(OnSelectLayout, CanSelectLayout)); }
        }

        /// <summary>
        /// The command for showing the layout properties.
        /// </summary>
        public ICommand ShowLayoutProperties
        {
            get { return showLayoutPropertiesCommand ?? (showLayoutPropertiesCommand = new RelayCommand(param => OnShowLayoutProperties(), param => CanShowLayoutProperties)); }
        }

        /// <summary>
        /// Raises the <see cref="SelectedLayoutChanged"/> event.
        /// </summary>
        void OnSelectedLayoutChanged()
        {
            // Not raised when nothing is selected; the sender is the selected layout, not this
            // view model.
            if (SelectedLayoutChanged != null && SelectedLayout != null)
                SelectedLayoutChanged(SelectedLayout, new EventArgs());
        }

        /// <summary>
        /// Is <c>true</c> if it is possible to save a new <see cref="TableLayout"/>.
        /// </summary>
        public bool CanSaveNewLayout
        {
            get { return true; }
        }

        /// <summary>
        /// Called if saving a new <see cref="TableLayout"/>.
        /// </summary>
        /// <param name="param">The <see cref="TableLayout"/> to save.</param>
        void OnSaveNewLayout(object param)
        {
            TableLayout layout = param as TableLayout;
            if (layout == null)
                return;

            // Layouts holds a copy of the matching settings entries rather than a live view, so
            // the new layout is added to both the settings and the copy.
            viewsettings.TableLayouts.Add(layout);
            // _layouts is only created by the Layouts getter, so Layouts must have been read
            // before a layout is saved.
            _layouts.Add(layout);

            OnSelectLayout(layout);
            // This must follow OnSelectLayout, which hides the properties panel; the reverse order
            // would leave a freshly saved layout with its panel closed.
            this.IsLayoutPropsVisible = true;
        }

        /// <summary>
        /// Determines whether a <see cref="TableLayout"/> can be selected or not.
        /// </summary>
        /// <param name="param">The <see cref="TableLayout"/> to select.</param>
        bool CanSelectLayout(object param)
        {
            // Disables the command for the layout that is already selected; anything that is not a
            // TableLayout is ignored by OnSelectLayout.
            return SelectedLayout == null || !SelectedLayout.Equals(param);
        }

        /// <summary>
        /// Called if a new <see cref="TableLayout"/> should be selected.
        /// </summary>
        /// <param name="param">The new <see cref="TableLayout"/>.</param>
        void OnSelectLayout(object param)
        {
            TableLayout layout = param as TableLayout;
            if (layout == null)
                return;

            this.SelectedLayout = layout;
            TableLayoutProperties.Model = layout;

            // Each new selection starts with the properties panel closed.
            this.IsLayoutPropsVisible = false;

            OnSelectedLayoutChanged();
        }

        /// <summary>
        /// Determines whether the layout properties can be shown or hidden.
        /// </summary>
        bool CanShowLayoutProperties
        {
            get { return this.SelectedLayout != null; }
        }

        /// <summary>
        /// Shows or hides the layout properties.
        /// </summary>
        void OnShowLayoutProperties()
        {
            // Re-checked because Execute can be called without going through CanExecute.
            if (CanShowLayoutProperties)
                this.IsLayoutPropsVisible = !this.IsLayoutPropsVisible;
        }
    }
}
