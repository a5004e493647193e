/*
 * Hosts the project outline: a list of elements above a property editor, with a toolbar to add,
 * indent, number, split and merge elements, which a storyboard toolbar replaces in the storyboard
 * view. Assigning Data moves the element-type subscription to the new project, then
 * UpdateProjectData fills the list, sets read-only state, rebuilds the add menu and syncs the
 * auto-number check. A selection change in the list runs UpdateUISelection, which refreshes the
 * toolbar and property editor, then passes the selection to Program.Project.SyncElement.
 * SelectElements sets the selection from outside with that handler detached, so the selection is
 * not sent back. View flags live in Properties.Settings.Default.View and are read on load and on
 * tab change; both element-type subscriptions are dropped when the parent form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

using DalsaBex;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.Meridian.WinApp.Logic;

namespace DalsaBex.Meridian.WinApp.UI.DocOutline
{
    public partial class ProjectPane : UserControl
    {
        #region members
        /// <summary>
        /// SetSplit uses this percentage of Height in two ways: as the position above which the
        /// splitter is left alone, and as the fallback position when no percentage is given.
        /// </summary>
        private const int MIN_PROP_HEIGHT = 50; // 50% of view area
        /// <summary>
        /// Current project; null means none is loaded, and UpdateProjectData then empties the list
        /// and the property editor.
        /// </summary>
        private ProjectData m_projectdata = null;
        /// <summary>
        /// Holds the last value given to SetReadOnly; UpdateProjectData recomputes it from the
        /// project on every data change.
        /// </summary>
        private bool m_bReadOnly = false;
        #endregion

        #region constructors & detructors
        public ProjectPane()
        {
            InitializeComponent();
            // Routes the list's shortcut keys to OutlineListBox_ShortcutKeys, so N adds an element
            // and 1 toggles auto-numbering.
            if (this.outlineListBox != null)
                this.outlineListBox.ShortcutKeys += new KeyEventHandler(outlineListBox_ShortcutKeys);
            // Listens to application settings so that replacing the whole View setting refreshes
            // the show-hidden state.
            Properties.Settings.Default.PropertyChanged += new PropertyChangedEventHandler(Default_PropertyChanged);
        }
        #endregion

        #region properties

        #region data
        /// <summary>
        /// The setter unsubscribes from the old project before UpdateProjectData overwrites
        /// m_projectdata, because after that the old reference is gone. Assigning the same project
        /// again unsubscribes and then resubscribes, so no duplicate handler builds up. Assigning
        /// null only detaches and clears. If the list control is missing, the value is not stored
        /// at all.
        /// </summary>
        internal ProjectData Data
        {
            get { return m_projectdata; }
            set
            {
                if (this.outlineListBox == null)
                    return;
                if (this.outlineListBox.Styles==null) 
                {
                    // Styles are set once, on first assignment, and the property editor gets the
                    // same Styles reference as the list.
                    this.outlineListBox.Styles = Program.Styles;
                    this.elementProperties.Styles = this.outlineListBox.Styles;
                }

                //unregister old project data event
                if (this.m_projectdata != null)
                    this.m_projectdata.ElementTypes.CollectionChanged -= ElementTypes_ListChanged;

                //apply change
                UpdateProjectData(value);

                //register to new project data event
                if (this.m_projectdata != null)
                    this.m_projectdata.ElementTypes.CollectionChanged += ElementTypes_ListChanged;
            }
        }
        #endregion

        #region outline
        internal ElementsListView OutlineControl
        {
            get { return outlineListBox; }
        }

        /// <summary>
        /// Raised by tpbAdd_Click; the pane creates no elements itself. A listener gets the element
        /// type name from the menu item's Tag, or null when the request comes from a ListView.
        /// </summary>
        internal delegate void AddNewEventHandler(object sender, AddNewEventArgs e);
        internal event AddNewEventHandler AddNew;
        #endregion

        #region ReadOnly
        /// <summary>
        /// The setter disables the main toolbar and the property editor, and passes the flag to the
        /// list.
        /// </summary>
        internal bool ReadOnly
        {
            get { return m_bReadOnly;}
            set { this.SetReadOnly(value); }
        }
        #endregion

        internal ToolStripDropDownButton AddMenu
        {
            get { return this.tpbAdd; }
        }

        #endregion properties

        #region public member functions
        /// <summary>
        /// Moves the splitter only if the user has not already dragged it below the halfway
        /// threshold.
        /// </summary>
        internal void SetSplit(int nPercent)
        {
            // Example: with Height 528 the threshold is 264. A SplitterDistance of 300 is kept;
            // otherwise nPercent 40 gives 211, and nPercent 0 or less gives 264.
            int nHeight = this.Height * MIN_PROP_HEIGHT / 100;
            if (this.spliter.SplitterDistance > nHeight) return;//already set by user
            if (nPercent > 0) nHeight = this.Height * nPercent / 100;
            this.spliter.SplitterDistance = nHeight;
        }

        /// <summary>
        /// Matches SelectElements so that Invoke can marshal the call onto the control's thread.
        /// </summary>
        internal delegate void SelectElementsDelegate(List<string> selected);
        #region SelectElements
        internal void SelectElements(List<string> selected)
        {
            //InvokeRequired required compares the thread ID of the
            //calling thread to the thread ID of the creating thread.
            //If these threads are different, it returns true.
            if (this.InvokeRequired)
                this.Invoke(new SelectElementsDelegate(SelectElements), selected);
            else
            {
                // Detached so that setting the selection here does not run the handler and call
                // SyncElement back into the project.
                this.outlineListBox.SelectedElementChanged -= this.outlineListBox_SelectedElementChanged;
                try
                {
                    // The handler is reattached in finally, so a failure here still leaves the
                    // list raising selection changes to this pane.
                    this.outlineListBox.SelectedElements = selected;
                    this.UpdateUISelection();
                }
                finally
                {
                    this.outlineListBox.SelectedElementChanged += this.outlineListBox_SelectedElementChanged;
                }
            }
        }
        #endregion

        /// <summary>
        /// Refreshes the toolbar first, then resolves the selected ids to elements and hands them
        /// to the property editor.
        /// </summary>
        internal void UpdateUISelection()
        {
            try
            {
                this.UpdateToolbarCtls();
            }
            finally
            {
            }

            List<ProjectElement> selectedElements;
            try
            {
                // With no selection the toolbar is still updated, but the property editor keeps
                // its previous elements.
                if (this.outlineListBox.SelectedElements == null)
                    return;

                selectedElements = new List<ProjectElement>();
                foreach (string id in this.outlineListBox.SelectedElements)
                {
                    ProjectElement element = ElementsListView.FindElement(this.m_projectdata.Elements, id);
                    // An id with no matching project element is skipped. Example: three ids with
                    // one stale give the editor two elements.
                    if (element == null)
                    {// found in selection list but not project elements!!!
                        continue;
                    }

                    try
                    {
                        selectedElements.Add(element);
                    }
                    finally
                    {
                    }
                }

                // Replaces the editor's whole selection, even with an empty list. An exception
                // anywhere above ends the method before this point.
                this.elementProperties.SelectedElements = selectedElements;
            }
            catch (Exception e)
            {
                MethodBase myself = MethodBase.GetCurrentMethod();
            }
        }
        #endregion public member functions

        #region Overridable inherited members
        protected override void OnLoad(EventArgs e)
        {
            //call base class
            base.OnLoad(e);
            // Subscribes to the application-wide element types, so type changes made in settings
            // also rebuild the menus.
            if (Properties.Settings.Default != null
                && Properties.Settings.Default.ElementTypes != null)
                Properties.Settings.Default.ElementTypes.CollectionChanged += ElementTypes_ListChanged;
            // The close of this form is where both element-type subscriptions are removed; with no
            // parent form at load, no removal is hooked.
            if (this.ParentForm != null)
                this.ParentForm.FormClosed += new FormClosedEventHandler(ParentForm_FormClosed);

            //setup view tabs and controls
            this.UpdateViewToolbarDisplay();
            // The list takes its view flags from the saved settings before its first display.
            this.outlineListBox.ShowHidden = Properties.Settings.Default.View.ShowExcluded;
            this.outlineListBox.DisplayFonts = Properties.Settings.Default.View.ShowWithFonts;
        }
        #endregion

        #region private member functions
        private void SetReadOnly(bool bReadOnly)
        {
            this.m_bReadOnly = bReadOnly;
            // Disabling the whole toolbar strip disables every button on it at once.
            this.tsMain.Enabled = !bReadOnly;
            if (this.outlineListBox != null) this.outlineListBox.ReadOnly= bReadOnly;
            this.elementProperties.Enabled = !bReadOnly;
        }

        private void UpdateViewToolbarDisplay()
        {
            try
            {
                this.pbShowFonts.Checked = Properties.Settings.Default.View.ShowWithFonts;
                this.pbShowHidden.Checked = Properties.Settings.Default.View.ShowExcluded;
                // Relies on the tab order (Outline, Groups, Storyboards) matching the numeric
                // values of ElementsListView.ViewStyle.
                this.tabControlView.SelectedIndex = (int)this.outlineListBox.ViewState;
                // Only one toolbar shows at a time: the storyboard actions in the storyboard view,
                // the main toolbar otherwise.
                this.tsSBActions.Visible = (this.outlineListBox.ViewState == ElementsListView.ViewStyle.GroupStoryBoard);
                this.tsMain.Visible = !this.tsSBActions.Visible;
            }
            catch (Exception e1)
            {
                MethodBase myself = MethodBase.GetCurrentMethod();
            }
        }

        /// <summary>
        /// Also called by ElementTypes_ListChanged with the same project, so it must tolerate being
        /// re-run on unchanged data.
        /// </summary>
        protected void UpdateProjectData(ProjectData projectdata)
        {
            this.m_projectdata = projectdata;
            // A null project leaves the pane editable.
            this.ReadOnly = (this.m_projectdata != null && this.m_projectdata.ReadOnly);

            //apply project data to subcontrols
            if (this.outlineListBox != null)
                this.outlineListBox.ProjectElements = (this.m_projectdata == null) ? null : this.m_projectdata.Elements;
            if (this.m_projectdata == null)
                this.elementProperties.SelectedElements = null;

            if (this.m_projectdata != null)//new data
            {
                //get project data element types and build the menus
                List<string> elementtypenames = Program.Project.ElementTypes.GetTypeNames();

                // Rebuilds the add drop-down. Its item clicks go to tpbAdd_Click and its options
                // entry goes to tpbOptions_Click.
                MainForm.BuildAddMenu(this.tpbAdd, tpbAdd_Click, tpbOptions_Click);
                Program.UI.UpdateAddElementMenus();

                // The button check and the editor's flag follow the project's stored auto-number
                // state.
                this.tpbAutoNum.Checked = m_projectdata.IsAutoNumbered;
                this.elementProperties.IsAutoNumbered = m_projectdata.IsAutoNumbered;
            }
        }

        /// <summary>
        /// Example: with 0 selected, Split is shown but disabled and Merge is hidden; with 1
        /// selected, Split is enabled; with 2 or more, Split is hidden and Merge is shown.
        /// </summary>
        private void UpdateToolbarCtls()
        {
            if (this.outlineListBox == null)
                return;

            //Split
            this.tpbSplit.Enabled = (this.outlineListBox.SelectedIndices.Count > 0);
            this.tpbSplit.Visible = (this.outlineListBox.SelectedIndices.Count < 2);

            //Merge
            this.tpbMerge.Visible = (this.outlineListBox.SelectedIndices.Count > 1);
        }

        private void ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes the handlers added in OnLoad and in the Data setter.
            Properties.Settings.Default.ElementTypes.CollectionChanged -= ElementTypes_ListChanged;
            if (this.m_projectdata != null)
                this.m_projectdata.ElementTypes.CollectionChanged -= ElementTypes_ListChanged;
        }
        #endregion

        #region event handlers
        private void outlineListBox_SelectedElementChanged(object sender, EventArgs e)
        {
            // A global flag suppresses handling while another part of the UI is changing the
            // selection.
            if (Program.UI.SkipSelectChangeEvent)
                return; //ignore any events during select operation

            //update UI
            this.UpdateUISelection();
            // Syncs only a non-empty selection and passes this pane as the source.
            if (this.outlineListBox.SelectedElements != null 
                && this.outlineListBox.SelectedElements.Count > 0)
                Program.Project.SyncElement(this, this.outlineListBox.SelectedElements);
        }

        private void tpbOptions_Click(object sender, EventArgs e)
        {
            //show options dialog with element types index
            Logic.Project.ShowOptions(OptionsDlg.ViewTab.ElementTypes);
        }

        /// <summary>
        /// A menu item carries the type name in its Tag; a ListView sender adds with no type.
        /// Clicking the drop-down button itself matches neither branch and adds nothing.
        /// </summary>
        private void tpbAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.AddNew != null)
                {
                    if (sender is ToolStripMenuItem)
                    {
                        ToolStripMenuItem menuitem = (ToolStripMenuItem)sender;
                        // Closes the drop-down and its owning strip before AddNew runs, and
                        // reports tpbAdd rather than the item as the sender.
                        menuitem.HideDropDown();
                        menuitem.Owner.Hide();
                        this.AddNew(this.tpbAdd, new AddNewEventArgs( (string)menuitem.Tag));
                    }
                    else if (sender is ListView)
                        this.AddNew(sender, new AddNewEventArgs(null));
                    else
                        return;
                }
            }
            catch (Exception e1)
            {
                Errors.Report("Error Adding New Element", e1);
            }
        }

        private void tpbIndent_Click(object sender, EventArgs e)
        {
            if (this.outlineListBox == null || this.outlineListBox.SelectedElements == null)
                return;
            // An indent step of +1 is applied to every selected id in one call; tpbOutdent_Click
            // below passes -1.
            Logic.Elements.SetIndent(this.m_projectdata, this.outlineListBox.SelectedElements, 1);
        }

        private void tpbOutdent_Click(object sender, EventArgs e)
        {
            if (this.outlineListBox == null || this.outlineListBox.SelectedElements == null)
                return;
            Logic.Elements.SetIndent(this.m_projectdata, this.outlineListBox.SelectedElements, -1);
        }

        private void tpbAutoNum_Click(object sender, EventArgs e)
        {
            if (this.m_projectdata == null)
                return;
            // The flag is flipped before renumbering and stays flipped even if AutoNumber fails.
            this.m_projectdata.IsAutoNumbered = !this.m_projectdata.IsAutoNumbered;
            this.elementProperties.IsAutoNumbered = this.m_projectdata.IsAutoNumbered;

            // The numbers of all elements change in one undo step.
            Program.Project.History.BeginCompoundDo();
            try
            {
                AutoNumbering.AutoNumber(m_projectdata);
            }
            catch (Exception e1)
            {
                Errors.Report("Error Auto Numbering", e1);
            }
            finally
            {
                // Runs in finally, so the compound undo step is closed even when numbering throws.
                Program.Project.History.EndCompoundDo();
            }
        }

        private void tpbSplit_Click(object sender, EventArgs e)
        {
            // Split needs exactly one selected element.
            if (this.outlineListBox == null || this.outlineListBox.SelectedElements == null
                || this.outlineListBox.SelectedElements.Count != 1)
                return;

            try
            {
                Logic.Elements.Split(Program.Project, ElementsListView.FindElement(this.m_projectdata.Elements, this.outlineListBox.SelectedElements[0]));
            }
            catch (Exception e1)
            {
                Errors.Report("Error Spliting Element", e1);
            }
        }

        private void tpbMerge_Click(object sender, EventArgs e)
        {
            // Merge needs at least two selected elements.
            if(this.outlineListBox == null || this.outlineListBox.SelectedElements == null 
                || this.outlineListBox.SelectedElements.Count < 2)
                return;

            try
            {
                //build collection of selected items
                ArrayList items = new ArrayList();
                // Elements are gathered in the order of the list's selection.
                foreach (string strId in this.outlineListBox.SelectedElements)
                    items.Add(ElementsListView.FindElement(this.m_projectdata.Elements, strId));

                Logic.Elements.Merge(Program.Project, items);
            }
            catch (Exception e1)
            {
                Errors.Report("Error Merging Elements", e1);
            }
        }

        private void outlineListBox_ShortcutKeys(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.N:
                    // The KeyEventArgs is passed on as plain EventArgs; the list's own sender
                    // decides which branch of tpbAdd_Click runs.
                    tpbAdd_Click(sender, e);
                    break;
                // The top-row 1 and the keypad 1 both toggle auto-numbering; all other keys are
                // ignored.
                case Keys.D1:
                case Keys.NumPad1:
                    tpbAutoNum_Click(sender, e);
                    break;
            }
        }

        private void ElementTypes_ListChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Types added, removed or moved rebuild the menus and auto-number state; a change of
            // a type's own properties, such as "Default", raises no collection change.
            //rebuild view
            this.UpdateProjectData(this.m_projectdata);
        }

        private void restartAt1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restart, Continuous and None are set by the three menu items on the selected
            // elements.
            Logic.Elements.SetAutoNumberStyle(this.m_projectdata.Elements, this.outlineListBox.SelectedElements, ElementOutline.AutoNumberStyle.Restart);
        }

        private void continueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logic.Elements.SetAutoNumberStyle(this.m_projectdata.Elements, this.outlineListBox.SelectedElements, ElementOutline.AutoNumberStyle.Continuous);
        }

        private void excludeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Logic.Elements.SetAutoNumberStyle(this.m_projectdata.Elements, this.outlineListBox.SelectedElements, ElementOutline.AutoNumberStyle.None);
        }

        private void tabControlView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The comparison stops recursion: UpdateViewToolbarDisplay sets SelectedIndex again,
            // and that second event finds the index already equal.
            if(this.tabControlView.SelectedIndex != (int)this.outlineListBox.ViewState)
            {
                // The saved flags are applied before the view style changes, so the new view is
                // built with them.
                this.outlineListBox.ShowHidden = Properties.Settings.Default.View.ShowExcluded;
                this.outlineListBox.DisplayFonts = Properties.Settings.Default.View.ShowWithFonts;
                this.outlineListBox.ViewState = (ElementsListView.ViewStyle)this.tabControlView.SelectedIndex;
                this.UpdateViewToolbarDisplay();
            }
        }

        private void tsbtnShowFonts_Click(object sender, EventArgs e)
        {
            // The setting, the list and the button check are changed together so that the three
            // agree.
            Properties.Settings.Default.View.ShowWithFonts = !Properties.Settings.Default.View.ShowWithFonts;
            if (this.outlineListBox != null)
                this.outlineListBox.DisplayFonts = Properties.Settings.Default.View.ShowWithFonts;
            this.pbShowFonts.Checked = Properties.Settings.Default.View.ShowWithFonts;
        }

        private void tspbShowHidden_Click(object sender, EventArgs e)
        {
            // Same pattern as the fonts toggle, for the show-hidden setting.
            Properties.Settings.Default.View.ShowExcluded = !Properties.Settings.Default.View.ShowExcluded;
            if (this.outlineListBox != null)
                this.outlineListBox.ShowHidden = Properties.Settings.Default.View.ShowExcluded;
            this.pbShowHidden.Checked = Properties.Settings.Default.View.ShowExcluded;
        }

        void Default_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to the whole "View" setting refreshes the show-hidden check and the
            // outline; the fonts button is not updated here.
            if (e.PropertyName == "View")
            {
                this.outlineListBox.ShowHidden = Properties.Settings.Default.View.ShowExcluded;
                this.pbShowHidden.Checked = Properties.Settings.Default.View.ShowExcluded;
            }
        }

        private void tspbOpenSB_Click(object sender, EventArgs e)
        {
            if (this.outlineListBox == null || this.outlineListBox.SelectedElements == null)
                return;
            DalsaBex.Meridian.WinApp.Logic.Storyboard.Open(this.outlineListBox.SelectedElements, this.m_projectdata.Elements);
        }

        private void tspbNewSB_Click(object sender, EventArgs e)
        {
            if (this.outlineListBox == null || this.outlineListBox.SelectedElements == null)
                return;

            // Converts the selected ids to an element collection for the new storyboard.
            ElementCollection selectedelements = ElementsListView.FromIds(this.outlineListBox.SelectedElements, this.m_projectdata);
            DalsaBex.Meridian.WinApp.Logic.Storyboard sb = Program.Project.Storyboards.AddNew(selectedelements, null);
            // Redraws the list so the new storyboard appears.
            this.outlineListBox.UpdateList();
        }

        private void tspbSelectEleSB_Click(object sender, EventArgs e)
        {
            if (this.outlineListBox == null || this.outlineListBox.SelectedElements == null
                || this.outlineListBox.SelectedElements.Count == 0)
                return;

            // The first selected id is used as the storyboard key; an unknown key returns without
            // changes.
            DalsaBex.Meridian.WinApp.Logic.Storyboard sb = DalsaBex.Meridian.WinApp.Program.Project.Storyboards[this.outlineListBox.SelectedElements[0]];
            if (sb == null)
                return;
            sb.SelectElements(this.m_projectdata.Elements);
            this.outlineListBox.UpdateList();
        }

        private void tspbUpdateSB_Click(object sender, EventArgs e)
        {
            if (this.outlineListBox == null || this.outlineListBox.SelectedElements == null)
                return;

            // Updates the storyboard from the selected elements, then reopens it so the refreshed
            // content shows.
            DalsaBex.Meridian.WinApp.Logic.Storyboard.Update( ElementsListView.FromIds(this.outlineListBox.SelectedElements, this.m_projectdata));
            DalsaBex.Meridian.WinApp.Logic.Storyboard.Open(this.outlineListBox.SelectedElements, this.m_projectdata.Elements);
        }
        #endregion event handlers
    }
}
