/*
 * Edits one TableLayout, Model, taken from the Layouts collection. Show and hide set Visible on
 * every column definition in Model. Delete, after a Yes confirmation, removes Model from both the
 * view settings' TableLayouts and Layouts. The caller must set Model and Layouts before any
 * command runs, because every handler dereferences Model.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.Meridian.Analysis.Logic;

namespace DalsaBex.Meridian.Analysis.ViewModel.Controls
{
    public class TableLayoutPropertiesViewModel : ViewModelBase
    {
        /// <summary>
        /// Captures Settings.Default.View when the object is created; deletions change that
        /// settings object but are not saved here.
        /// </summary>
        readonly SettingsView viewsettings = Settings.Default.View;
        #region [P] Model
        TableLayout model;
        public TableLayout Model
        {
            get { return model; }
            // The caller sets Model to the layout being edited; OnDeleteLayout uses its Name in
            // the confirmation caption.
            set { model = value; OnPropertyChanged(() => Model); }
        }
        #endregion
        #region [P] Layouts
        ObservableCollection<TableLayout> layouts = null;
        public ObservableCollection<TableLayout> Layouts
        {
            get { return layouts; }
            set { layouts = value; OnPropertyChanged(() => Layouts); }
        }

        #endregion
        #region [P] commands
        #region command [C] ShowALlColumns
        RelayCommand showAllColumnsCommand = null;
        public ICommand ShowAllColumns
        {
            get {
                // Commands are created on first access and cached, so bindings share one instance.
                return showAllColumnsCommand ??
                    (showAllColumnsCommand = new RelayCommand(
                        (param) => OnShowAllColumns(), (param) => CanShowAllColumns));
            }
        } 
        #endregion
        #region command [C] HideAllColumns
        RelayCommand hideAllColumnsCommand = null;
        public ICommand HideAllColumns
        {
            get
            {
                return hideAllColumnsCommand ??
                    (hideAllColumnsCommand = new RelayCommand(
                        (param) => OnHideAllColumns(), (param) => CanHideAllColumns));
            }
        } 
        #endregion
        #region command [C] DeleteLayout
        RelayCommand deleteLayoutCommand = null;
        public ICommand DeleteLayout
        {
            get
            {
                return deleteLayoutCommand ??
                    (deleteLayoutCommand = new RelayCommand(
                        (param) => OnDeleteLayout(), (param) => CanDeleteLayout));
            }
        }
        #endregion

        #endregion
        #region [F] can commands
        /// <summary>
        /// Always enabled; the handlers do not check for a null Model.
        /// </summary>
        private bool CanDeleteLayout
        {
            get { return true; }
        }
        private bool CanHideAllColumns
        {
            get { return true; }
        }
        private bool CanShowAllColumns { get { return true; } }
        #endregion
        #region constructor
        public TableLayoutPropertiesViewModel() { }
        #endregion
        #region [F] DeleteLayout
        void OnDeleteLayout()
        {
            var response = App.MainViewModel.ReportMessage(DisplayStrings.ConfirmLayoutDeleteMessage,
                string.Format(DisplayStrings.ConfirmLayoutDeleteCaption, Model.Name), DisplayStrings.ConfirmLayoutDeleteTitle,
                DalsaBex.WPFControls.CommandBox.CommandBoxButtton.Yes | 
                DalsaBex.WPFControls.CommandBox.CommandBoxButtton.No,
                DalsaBex.WPFControls.CommandBox.CommandBoxIcon.Error);
            // Any answer other than Yes, including closing the box, leaves both collections
            // unchanged.
            if (response != DalsaBex.WPFControls.CommandBox.CommandBoxButtton.Yes) return;
            // The layout is removed from the settings list and from the bound collection, so both
            // stay in step; Layouts, being an ObservableCollection, raises its own change
            // notification.
            viewsettings.TableLayouts.Remove(Model);
            layouts.Remove(Model);
        }
        #endregion

        private void OnHideAllColumns()
        {
            // Sets every column definition in Model, whichever ones are visible now.
            foreach (TableLayout.ColumnDisplyDef column in Model.ColumnDispaly)
                column.Visible = false;
        }

        private void OnShowAllColumns()
        {
            foreach (TableLayout.ColumnDisplyDef column in Model.ColumnDispaly)
                column.Visible = true;
        }

    }
}
