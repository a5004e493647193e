/*
 * Shows a project's element collection as an owner-drawn, multi-select outline list and turns
 * menu, mouse, key and drag actions into edits on that collection. Setting ProjectElements fills
 * one ListViewItem per element, each tagged with its element ID, and subscribes to the
 * collection's ListChanged event. From then on the rows are changed only by that handler: menu
 * commands edit the elements, and the list follows the events the collection raises. Row height
 * and colour come from each element's style and Visiable flag. The list keeps the same order as
 * the collection because several methods reach the collection through a row index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Drawing.Drawing2D;

using DalsaBex.IO.Store;
using DalsaBex.Meridian.WinApp.Logic;
using DalsaBex.Meridian.WinApp.Properties;

using RES = DalsaBex.Meridian.WinApp.UI.Resources.OutlineListBox;

namespace DalsaBex.Meridian.WinApp.UI.DocOutline
{
    [DesignerCategory("Form")]
    public class OutlineListBox : System.Windows.Forms.ListBox
    {
        /// <summary>
        /// Each row is measured as this many lines of its text height, plus one pixel, in
        /// OutlineListBox_MeasureItem.
        /// </summary>
        private const int LINES_PER_ITEM = 3;
        private System.Windows.Forms.ContextMenuStrip cmuOutline;
        private System.Windows.Forms.ToolStripMenuItem cmuOutlineIndent;
        private System.Windows.Forms.ToolStripMenuItem cmuOutlineOutdent;
        private System.Windows.Forms.ToolStripMenuItem cmuOutlineExclude;
        private System.Windows.Forms.ToolStripMenuItem cmuOutlineDelete;
        private System.Windows.Forms.ToolStripMenuItem cmuOutlineMoveUp;
        private System.Windows.Forms.ToolStripMenuItem cmuOutlineMoveDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cmuStoryboard;
        private System.Windows.Forms.ToolStripMenuItem cmuSplit;
        private System.Windows.Forms.ToolStripMenuItem cmuMerge;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmuSync;
        private System.Windows.Forms.ToolStripMenuItem cmuAutoNumbering;
        private System.Windows.Forms.ToolStripMenuItem cmuAutoNumRestart;
        private System.Windows.Forms.ToolStripMenuItem cmuAutoNumContinue;
        private System.Windows.Forms.ToolStripMenuItem cmuAutoNumExclude;
        private IContainer components = null;

        #region ToolTip
        private System.Windows.Forms.ToolTip toolTipListItem;
        #endregion

        #region Private Fields

        /// <summary>
        /// Source of the rows. Row i is expected to show element i, because the context menu,
        /// MeasureItem and the move commands all index this collection with a list index.
        /// </summary>
        private ElementCollection m_ProjectElements;
        private DocStyleCollection m_styles;

        #endregion

        #region Public Constructors

        /// <summary>
        /// The ListChanged handler is built once here and kept in m_listchanged, so the
        /// ProjectElements setter can remove the same delegate that InitList added.
        /// </summary>
        public OutlineListBox()
        {
            InitializeComponent();

            m_listchanged = new ListChangedEventHandler(m_ProjectElements_ListChanged);
        }
        #endregion

/// <summary>
/// Releases used resources.
/// </summary>
/// <param name="disposing">Specified whether to release all resources or only the specified resources.</param>
protected override void Dispose(bool disposing)
{
if (disposing && (components != null))
{
components.Dispose();
}
base.Dispose(disposing);
}


#region Component Designer generated code
/// <summary> 
/// Required method for Designer support - do not modify 
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent()
{
this.components = new System.ComponentModel.Container();
this.cmuOutline = new System.Windows.Forms.ContextMenuStrip(this.components);
this.cmuOutlineMoveUp = new System.Windows.Forms.ToolStripMenuItem();
this.cmuOutlineMoveDown = new System.Windows.Forms.ToolStripMenuItem();
this.cmuOutlineIndent = new System.Windows.Forms.ToolStripMenuItem();
this.cmuOutlineOutdent = new System.Windows.Forms.ToolStripMenuItem();
this.cmuAutoNumbering = new System.Windows.Forms.ToolStripMenuItem();
this.cmuAutoNumRestart = new System.Windows.Forms.ToolStripMenuItem();
this.cmuAutoNumContinue = new System.Windows.Forms.ToolStripMenuItem();
this.cmuAutoNumExclude = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
this.cmuOutlineExclude = new System.Windows.Forms.ToolStripMenuItem();
this.cmuOutlineDelete = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
this.cmuSplit = new System.Windows.Forms.ToolStripMenuItem();
this.cmuMerge = new System.Windows.Forms.ToolStripMenuItem();
this.cmuStoryboard = new System.Windows.Forms.ToolStripMenuItem();
this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
this.cmuSync = new System.Windows.Forms.ToolStripMenuItem();
this.toolTipListItem = new System.Windows.Forms.ToolTip(this.components);
this.cmuOutline.SuspendLayout();
this.SuspendLayout();
// 
// cmuOutline
// 
this.cmuOutline.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.cmuOutlineMoveUp,
this.cmuOutlineMoveDown,
this.cmuOutlineIndent,
this.cmuOutlineOutdent,
this.cmuAutoNumbering,
this.toolStripSeparator3,
this.cmuOutlineExclude,
this.cmuOutlineDelete,
this.toolStripSeparator2,
this.cmuSplit,
this.cmuMerge,
this.cmuStoryboard,
this.toolStripSeparator1,
this.cmuSync});
this.cmuOutline.Name = "cmuOutline";
this.cmuOutline.Size = new System.Drawing.Size(220, 264);
this.cmuOutline.Opening += new System.ComponentModel.CancelEventHandler(this.cmuOutline_Opening);
// 
// cmuOutlineMoveUp
// 
this.cmuOutlineMoveUp.Name = "cmuOutlineMoveUp";
this.cmuOutlineMoveUp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
this.cmuOutlineMoveUp.Size = new System.Drawing.Size(219, 22);
this.cmuOutlineMoveUp.Text = "Move &Up";
this.cmuOutlineMoveUp.Click += new System.EventHandler(this.cmuOutlineMoveUp_Click);
// 
// cmuOutlineMoveDown
// 
this.cmuOutlineMoveDown.Name = "cmuOutlineMoveDown";
this.cmuOutlineMoveDown.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space)
| System.Windows.Forms.Keys.Back)));
this.cmuOutlineMoveDown.Size = new System.Drawing.Size(219, 22);
this.cmuOutlineMoveDown.Text = "Move &Down";
this.cmuOutlineMoveDown.Click += new System.EventHandler(this.cmuOutlineMoveDown_Click);
// 
// cmuOutlineIndent
// 
this.cmuOutlineIndent.Name = "cmuOutlineIndent";
this.cmuOutlineIndent.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.LButton)
| System.Windows.Forms.Keys.MButton)
| System.Windows.Forms.Keys.Space)
| System.Windows.Forms.Keys.RButton)));
this.cmuOutlineIndent.Size = new System.Drawing.Size(219, 22);
this.cmuOutlineIndent.Text = "&Increase Indent";
this.cmuOutlineIndent.Click += new System.EventHandler(this.cmuOutlineIndent_Click);
// 
// cmuOutlineOutdent
// 
this.cmuOutlineOutdent.Name = "cmuOutlineOutdent";
this.cmuOutlineOutdent.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left)));
this.cmuOutlineOutdent.Size = new System.Drawing.Size(219, 22);
this.cmuOutlineOutdent.Text = "&Decrease Indent";
this.cmuOutlineOutdent.Click += new System.EventHandler(this.cmuOutlineOutdent_Click);
// 
// cmuAutoNumbering
// 
this.cmuAutoNumbering.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.cmuAutoNumRestart,
this.cmuAutoNumContinue,
this.cmuAutoNumExclude});
this.cmuAutoNumbering.Name = "cmuAutoNumbering";
this.cmuAutoNumbering.Size = new System.Drawing.Size(219, 22);
this.cmuAutoNumbering.Text = "Auto Numbering";
// 
// cmuAutoNumRestart
// 
this.cmuAutoNumRestart.Name = "cmuAutoNumRestart";
this.cmuAutoNumRestart.Size = new System.Drawing.Size(135, 22);
this.cmuAutoNumRestart.Text = "Restart At";
this.cmuAutoNumRestart.Click += new System.EventHandler(this.cmuAutoNumRestart_Click);
// 
// cmuAutoNumContinue
// 
this.cmuAutoNumContinue.Name = "cmuAutoNumContinue";
this.cmuAutoNumContinue.Size = new System.Drawing.Size(135, 22);
this.cmuAutoNumContinue.Text = "Continue";
this.cmuAutoNumContinue.Click += new System.EventHandler(this.cmuAutoNumContinue_Click);
// 
// cmuAutoNumExclude
// 
this.cmuAutoNumExclude.Name = "cmuAutoNumExclude";
this.cmuAutoNumExclude.Size = new System.Drawing.Size(135, 22);
this.cmuAutoNumExclude.Text = "Exclude";
this.cmuAutoNumExclude.ToolTipText = "Exclude From Auto Numbering";
this.cmuAutoNumExclude.Click += new System.EventHandler(this.cmuAutoNumExclude_Click);
// 
// toolStripSeparator3
// 
this.toolStripSeparator3.Name = "toolStripSeparator3";
this.toolStripSeparator3.Size = new System.Drawing.Size(216, 6);
// 
// cmuOutlineExclude
// 
this.cmuOutlineExclude.Name = "cmuOutlineExclude";
this.cmuOutlineExclude.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Back)
| System.Windows.Forms.Keys.Space)
| System.Windows.Forms.Keys.RButton)
| System.Windows.Forms.Keys.MButton)));
this.cmuOutlineExclude.Size = new System.Drawing.Size(219, 22);
this.cmuOutlineExclude.Text = "E&xclude";
this.cmuOutlineExclude.Click += new System.EventHandler(this.cmuOutlineExclude_Click);
// 
// cmuOutlineDelete
// 
this.cmuOutlineDelete.Name = "cmuOutlineDelete";
this.cmuOutlineDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
this.cmuOutlineDelete.Size = new System.Drawing.Size(219, 22);
this.cmuOutlineDelete.Text = "D&elete";
this.cmuOutlineDelete.Click += new System.EventHandler(this.cmuOutlineDelete_Click);
// 
// toolStripSeparator2
// 
this.toolStripSeparator2.Name = "toolStripSeparator2";
this.toolStripSeparator2.Size = new System.Drawing.Size(216, 6);
// 
// cmuSplit
// 
this.cmuSplit.Name = "cmuSplit";
this.cmuSplit.Size = new System.Drawing.Size(219, 22);
this.cmuSplit.Text = "S&plit";
this.cmuSplit.ToolTipText = "Seperate element at current location";
this.cmuSplit.Visible = false;
this.cmuSplit.Click += new System.EventHandler(this.cmuSplit_Click);
// 
// cmuMerge
// 
this.cmuMerge.Name = "cmuMerge";
this.cmuMerge.Size = new System.Drawing.Size(219, 22);
this.cmuMerge.Text = "&Merge";
this.cmuMerge.ToolTipText = "Merge selected elements";
this.cmuMerge.Visible = false;
this.cmuMerge.Click += new System.EventHandler(this.cmuMerge_Click);
// 
// cmuStoryboard
// 
this.cmuStoryboard.Name = "cmuStoryboard";
this.cmuStoryboard.Size = new System.Drawing.Size(219, 22);
this.cmuStoryboard.Text = "Open &Storyboard";
this.cmuStoryboard.Click += new System.EventHandler(this.cmuStoryboard_Click);
// 
// toolStripSeparator1
// 
this.toolStripSeparator1.Name = "toolStripSeparator1";
this.toolStripSeparator1.Size = new System.Drawing.Size(216, 6);
// 
// cmuSync
// 
this.cmuSync.Name = "cmuSync";
this.cmuSync.Size = new System.Drawing.Size(219, 22);
this.cmuSync.Text = "&Synchronize";
this.cmuSync.Click += new System.EventHandler(this.cmuSync_Click);
// 
// toolTipListItem
// 
this.toolTipListItem.AutomaticDelay = 750;
this.toolTipListItem.IsBalloon = true;
// 
// OutlineListBox
// 
this.AllowDrop = true;
this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
| System.Windows.Forms.AnchorStyles.Right)));
this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.ContextMenuStrip = this.cmuOutline;
this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
this.FormattingEnabled = true;
this.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
this.Size = new System.Drawing.Size(144, 93);
this.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OutlineListBox_DrawItem);
this.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.OutlineListBox_MeasureItem);
this.DragOver += new System.Windows.Forms.DragEventHandler(this.OutlineListBox_DragOver);
this.DragDrop += new System.Windows.Forms.DragEventHandler(this.OutlineListBox_DragDrop);
this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OutlineListBox_MouseDown);
this.DragEnter += new System.Windows.Forms.DragEventHandler(this.OutlineListBox_DragEnter);
this.DragLeave += new System.EventHandler(this.OutlineListBox_DragLeave);
this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.OutlineListBox_HelpRequested);
this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OutlineListBox_KeyDown);
this.cmuOutline.ResumeLayout(false);
this.ResumeLayout(false);

}
#endregion

        #region Events

        /// <summary>
        /// Raised from OutlineListBox_KeyDown for Ctrl+N, Ctrl+1 and Ctrl+NumPad1, so the owner can
        /// act on these shortcuts.
        /// </summary>
        internal event KeyEventHandler ShortcutKeys;

        #endregion

        #region Internal Members

        #region Properties

        /// <summary>
        /// Assigning a collection removes the handler from the previous one and rebuilds every row
        /// through InitList, which subscribes again. Assigning null only clears the rows.
        /// </summary>
        internal ElementCollection ProjectElements
        {
            get { return m_ProjectElements; }
            set
            {
                if (m_ProjectElements != null)
                    m_ProjectElements.ListChanged -= m_listchanged;
                m_ProjectElements = value;
                if (m_ProjectElements != null)
                    InitList();
                else
                    this.Items.Clear();
            }
        }

        

        /// <summary>
        /// Styles used to pick each row's font. When this is null, rows use the control's own font.
        /// </summary>
        internal DocStyleCollection Styles
        {
            get { return m_styles; }
            set { m_styles = value; }
        }

        /// <summary>
        /// Returns the element IDs of the selected rows, or null when nothing is selected. The list
        /// is built once and cached in m_selected until OnSelectedIndexChanged clears it, so
        /// callers that read it several times in a row get the same instance.
        /// </summary>
        internal List<string> SelectedElements
        {
            get
            {
                if (m_selected != null)
                    return m_selected;
                else if (this.SelectedItems.Count > 0)
                {
                    m_selected = new List<string>();
                    for (int i = 0; i < this.SelectedItems.Count; i++)
                    {
                        ListViewItem lvi = (ListViewItem)this.SelectedItems[i];
                        if (lvi == null)
                            continue;
                        m_selected.Add((string)lvi.Tag);
                    }
                    return m_selected;
                }
                else
                    return null;
            }
            // Setting null clears the selection. Otherwise each ID that matches a row is added to
            // the current selection, which is not cleared first, and IDs with no row are skipped.
            set
            {
                if (value == null)
                {
                    this.SelectedItems.Clear();
                    return;
                }

                for (int i = 0; i < value.Count; i++)
                {
                    int whElement = this.IndexOf(value[i]);
                    if (whElement > -1)
                    {
                        this.SelectedItems.Add(this.Items[whElement]);
                    }
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Switching DrawMode away and back makes the control lay out its rows again and raise
        /// MeasureItem for each one. Call this after ShowExcluded or an element's Visiable flag
        /// changes, so hidden rows get their new height.
        /// </summary>
        internal void ShowVisiableChanged()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.DrawMode = DrawMode.OwnerDrawVariable;
        }

        /// <summary>
        /// Selects the single row for the given ID. While it does so, the SyncDM setting is
        /// temporarily replaced by bSynchronize, so any selection handler that reads the setting
        /// sees the caller's choice. The finally block puts the old value back even if selection
        /// throws. An empty or null ID, or one with no row, leaves the selection as it is.
        /// </summary>
        internal void Select(string strElementId, bool bSynchronize)
        {
            bool bOldBehaviour = Settings.Default.View.SyncDM;

            if (strElementId == null || strElementId.Length == 0)
                return;
            Settings.Default.View.SyncDM = bSynchronize;
            try
            {
                int index = this.IndexOf(strElementId);
                if (index > -1)
                {
                    this.ClearSelected();
                    this.SelectedIndex = index;
                }
            }
            finally
            {
                Settings.Default.View.SyncDM = bOldBehaviour;
            }
        }

        /// <summary>
        /// Applies one numbering style to every selected element that still exists, then renumbers
        /// the whole project once. Renumbering runs after the loop rather than after each element.
        /// </summary>
        internal void SetAutoNumberStyle(ElementOutline.AutoNumberStyle autoNumberStyle)
        {
            if (this.SelectedElements == null)
                return;
            ProjectElement element;
            foreach (string strElementId in this.SelectedElements)
            {
                element = m_ProjectElements[strElementId];
                if (element == null)
                    continue;
                element.Outline.AutoNumbering = autoNumberStyle;
            }
            AutoNumbering.Update(m_ProjectElements.Project);
        }

        #endregion

        #endregion

        #region Protected Members
        #region Methods

        /// <summary>
        /// During a delete, m_bIgnoreSelChange suppresses both the cache reset and the base call,
        /// so no SelectedIndexChanged event goes out while rows are being removed.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (m_bIgnoreSelChange == true)
                return;    
            m_selected = null;
            base.OnSelectedIndexChanged(e);
        }
        #endregion

        #endregion

        #region Private Members

        #region Private Fields

        /// <summary>
        /// Set only around Elements.Delete in cmuOutlineDelete_Click.
        /// </summary>
        private bool m_bIgnoreSelChange = false;
        private System.ComponentModel.ListChangedEventHandler m_listchanged = null;
        /// <summary>
        /// Cache for SelectedElements. Null means it must be rebuilt from SelectedItems.
        /// </summary>
        private List<string> m_selected = null;
        private bool m_bReadOnly = false;
        private bool m_bShowExcluded = true;
        #endregion

        #region Properties

        [Description("Controls wheather the elements can be changed")]
        [Category("Behavior")]
        public bool ReadOnly
        {
            get
            {return m_bReadOnly;}
            // Read-only mode works by removing the context menu, which takes away every editing
            // command it offers. Keyboard shortcuts to the ShortcutKeys event still go out.
            set
            {
                m_bReadOnly = value;
                this.ContextMenuStrip = m_bReadOnly ? null : cmuOutline;
            }
        }

        [Category("Display")]
        [Description("Controls wheather the excluded elements are displayed")]
        public bool ShowExcluded
        {
            get { return m_bShowExcluded; }
            // Only stores the flag. DrawItem and MeasureItem read it the next time rows are drawn
            // or measured.
            set 
            {
                m_bShowExcluded = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds every row from the collection in order, then subscribes, so the rows just added
        /// do not also arrive as ItemAdded events.
        /// </summary>
        private void InitList()
        {
            Items.Clear();
            if (m_ProjectElements == null)
                return;
            for (int i = 0; i < m_ProjectElements.Count; i++)
            {
                AddElement(m_ProjectElements[i], i);
            }
            m_ProjectElements.ListChanged += m_listchanged;
        }

        /// <summary>
        /// The font comes from the element's style. If styles are set but the style is not found,
        /// the font stays null. The tag holds the element ID, which IndexOf and the menu commands
        /// use to find the element again.
        /// </summary>
        private ListViewItem AddElement(ProjectElement element, int index)
        {
            Font font = null;
            if (m_styles != null)
            {
                DocStyle style = m_styles[element.Outline.Style];
                if (style != null)
                    font = style.ToFont();
            }
            else
                font = this.Font;
            ListViewItem lvi = new ListViewItem(new string[] { FormatTitle(element) },
                "(none)", Color.Empty, Color.Empty, font);
            lvi.ToolTipText = element.ToString();
            lvi.Tag = element.ElementID;
            lvi.IndentCount = element.Outline.Indent;
            this.Items.Insert(index, lvi);
            return lvi;
        }

        private void DeleteElement(int nDeleted)
        {
            this.Items.RemoveAt(nDeleted);
        }

        /// <summary>
        /// Refreshes an existing row from its element, using the same font rules as AddElement. If
        /// the row's tag already holds a different, non-empty ID, it returns without changing
        /// anything, so a stale index cannot overwrite another element's row.
        /// </summary>
        private void UpdateElement(ProjectElement element, ListViewItem lvi)
        {
            string strId = (string)lvi.Tag;
            if (strId != null && strId.Length > 0 && strId != element.ElementID)
                return;
            Font font = null;

            if (m_styles != null)
            {
                DocStyle style = m_styles[element.Outline.Style];
                if (style != null)
                    font = style.ToFont();
            }
            else
                font = this.Font;

            lvi.Text = FormatTitle(element);
            lvi.ToolTipText = element.ToString();
            lvi.Tag = element.ElementID;
            lvi.IndentCount = element.Outline.Indent;
            lvi.Font = font;
            
        }

        private int IndexOf(ProjectElement element)
        {
            return IndexOf(element.ElementID);
        }

        /// <summary>
        /// Linear scan comparing each row's tag to the ID. Returns the first matching row, or -1.
        /// </summary>
        private int IndexOf(string strElementId)
        {
            string strTagId;
            ListViewItem lvi;
            for (int i = 0; i < this.Items.Count; i++)
            {
                lvi = (ListViewItem)this.Items[i];
                strTagId = (string)lvi.Tag;
                if (strTagId == strElementId)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Returns an empty title for a null element or a null Text. Otherwise the prefix is a
        /// string of zero tab characters, which is empty, so the title equals element.ToString().
        /// </summary>
        private string FormatTitle(ProjectElement element)
        {
            if (element == null || element.Text == null)
                return string.Empty;
            string strChar = new string('\t', 0);

            return strChar + element.ToString();
        }

        /// <summary>
        /// Runs each time the menu opens. With no elements it returns without cancelling, so the
        /// menu opens with the items as they were last set. With no selection the menu is
        /// cancelled. The checks use the element at SelectedIndex, which is the lowest selected
        /// row, so for a multi-selection the labels and checkmarks reflect only that first element.
        /// </summary>
        private void InitContextMenu(ref System.ComponentModel.CancelEventArgs e)
        {
            if ((m_ProjectElements == null) || (m_ProjectElements.Count == 0))
                return;

            if (this.SelectedIndex == -1)
            {
                e.Cancel = true;
                return;
            }

            ProjectElement element = m_ProjectElements[this.SelectedIndex];

            cmuMerge.Visible = (this.SelectedItems.Count > 1);
            cmuSplit.Visible = (this.SelectedItems.Count == 1);

            cmuOutlineExclude.Visible = (!element.IsRequired);
            // The same command both excludes and includes, so its label shows the action that
            // applies to the element's current state.
            cmuOutlineExclude.Text = (element.Outline.Visiable) ? RES.cmuOutlineExclude : RES.cmuOutlineInclude;

            cmuAutoNumbering.Visible = m_ProjectElements.Project.IsAutoNumbered;

            if (m_ProjectElements.Project.IsAutoNumbered)
            {
                cmuAutoNumContinue.Checked = (element.Outline.AutoNumbering == ElementOutline.AutoNumberStyle.Continue);
                cmuAutoNumRestart.Checked = (element.Outline.AutoNumbering == ElementOutline.AutoNumberStyle.Restart);
                cmuAutoNumExclude.Checked = (element.Outline.AutoNumbering == ElementOutline.AutoNumberStyle.Exclude);
            }

            cmuSync.Checked = Settings.Default.View.SyncDM;
        }

        #region ToolTip Code
        /// <summary>
        /// Sets the control-wide tooltip to the text of the row under the cursor. The ToolTip is
        /// bound to the whole list rather than to each row.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            // Convert the mouse cursor position to client coordinates
            Point nMousePosition = this.PointToClient(Cursor.Position);

            // Check to see which item was selected via the index
            int nListIndex = this.IndexFromPoint(nMousePosition);

            // Sanity Check: make sure something was selected
            if (nListIndex >= 0 && nListIndex < this.Items.Count)
            {
                // Get the item from the index
                ListViewItem lvi = (ListViewItem)this.Items[nListIndex];

                // Set the ToolTip
                this.toolTipListItem.SetToolTip(this, lvi.ToolTipText);
            }

            base.OnMouseHover(e);
        }

        /// <summary>
        /// Resets the ToolTip back to default if the mouse leaves
        /// the item.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Compares the tip currently shown with the tip of the row under the cursor. When they
            // differ, the tip is cleared and ResetMouseEventArgs lets OnMouseHover fire again,
            // which then shows the new row's tip.
            string strTipText = toolTipListItem.GetToolTip(this);
            Point nMousePosition = new Point(e.X, e.Y);
            int nListIndex = this.IndexFromPoint(nMousePosition);

            if (nListIndex >= 0 && nListIndex < this.Items.Count)
            {
                ListViewItem lvi = (ListViewItem)this.Items[nListIndex];

                // See if they have different tool tips. If so, set up
                // for the new one immediately.
                if (strTipText != lvi.ToolTipText)
                {
                    this.ResetMouseEventArgs();
                    this.toolTipListItem.SetToolTip(this, null);
                }
            }

            base.OnMouseMove(e);
        }
        #endregion

        #region Private Methods
        #region Events
        /// <summary>
        /// Keeps the rows in step with the collection. NewIndex and OldIndex are treated as row
        /// indices, which holds only while both have the same order. A Reset clears the rows
        /// without rebuilding them. Any change type not listed here throws.
        /// </summary>
        private void m_ProjectElements_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                    // A new element is inserted at its collection index and becomes the only
                    // selected row.
                    ListViewItem lvi = AddElement(m_ProjectElements[e.NewIndex], e.NewIndex);
                    this.SelectedIndex = -1;
                    this.SelectedItem = lvi;
                    break;
                case ListChangedType.ItemDeleted:
                    DeleteElement(e.NewIndex);
                    break;
                case ListChangedType.ItemChanged:
                    ProjectElement element = m_ProjectElements[e.NewIndex];
                    // The row is found by element ID rather than by NewIndex, so an update reaches
                    // the right row even if the row positions differ.
                    int nWhere = IndexOf(m_ProjectElements[e.NewIndex]);
                    if (nWhere > -1)
                    {
                        UpdateElement(element, (ListViewItem)Items[nWhere]);
                        this.Invalidate();
                    }
                    break;
                case ListChangedType.ItemMoved:
                    // The moved row keeps its ListViewItem and becomes the selected index. For a
                    // multi-selection, this changes what SelectedIndices holds.
                    object temp = this.Items[e.OldIndex];
                    this.Items.RemoveAt(e.OldIndex);
                    this.Items.Insert(e.NewIndex, temp);
                    this.SelectedIndex = e.NewIndex;
                    break;
                case ListChangedType.Reset:
                    this.Items.Clear();
                    break;
                default:
                    throw new Exception("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// Draws the background and then the text. When e.Bounds has zero height, which MeasureItem
        /// gives hidden excluded rows, the background is skipped. Any exception inside the outer
        /// try is caught and dropped, so a failed draw leaves that row unpainted.
        /// </summary>
        private void OutlineListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (Items.Count == 0)
                return;

            Brush exFontBrush = new SolidBrush(Color.FromKnownColor(KnownColor.GrayText));

            try
            {
                // A selected row gets a light yellow gradient and a dark blue frame pulled in by
                // one pixel at the top and bottom. Other rows alternate: even indices are plain
                // white and odd ones get a gradient.
                if (e.Bounds.Height > 0)
                    if ((e.State & DrawItemState.Selected) != 0)
                    {
                        LinearGradientBrush brush =
                            new LinearGradientBrush(e.Bounds,
                                                    Color.LightYellow,
                                                    Color.FromArgb(0xff, 0xff, 0xc0),
                                                    LinearGradientMode.Vertical);
                        e.Graphics.FillRectangle(brush, e.Bounds);
                        Rectangle r = new Rectangle(e.Bounds.Location, e.Bounds.Size);
                        r.Inflate(0, -1);
                        e.Graphics.DrawRectangle(Pens.DarkBlue, r);
                    }
                    else
                    {
                        LinearGradientBrush brush =
                            new LinearGradientBrush(e.Bounds,
                                                    Color.Snow,
                                                    Color.FromKnownColor(KnownColor.ControlLight),
                                                    LinearGradientMode.Vertical);

                        e.Graphics.FillRectangle(((e.Index % 2) == 0) ? Brushes.White : brush, e.Bounds);
                    }

                if (e.Index > -1)
                {
                    ListViewItem lvi = (ListViewItem)this.Items[e.Index];
                    try
                    {
                        Brush fontBrush = Brushes.Black;
                        if (m_ProjectElements != null)
                        {
                            // Excluded elements are drawn in GrayText. When ShowExcluded is false,
                            // their text is not drawn at all, and the early return also skips the
                            // bottom border below.
                            ProjectElement element = m_ProjectElements[lvi.Tag as string];
                            if (element != null)
                            {
                                fontBrush = (element.Outline.Visiable) ? Brushes.Black : exFontBrush;
                                if (element.Outline.Visiable == false && ShowExcluded == false)
                                    return;
                            }
                        }
                        e.Graphics.DrawString(lvi.Text, lvi.Font, fontBrush, e.Bounds);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // An index that no longer matches the collection removes the row instead
                        // of drawing it.
                        Items.RemoveAt(e.Index);
                    }

                    // Only the last row gets a dark blue line along its bottom edge.
                    if (Items.Count - 1 == e.Index)
                    {
                        Point startpoint = new Point(e.Bounds.Left, e.Bounds.Bottom);
                        Point endpoint = new Point(e.Bounds.Right, e.Bounds.Bottom);
                        e.Graphics.DrawLine(Pens.DarkBlue, startpoint, endpoint);
                    }
                }
            }
            catch (Exception)
            {
                MethodBase temp = MethodInfo.GetCurrentMethod();
            }
        }

        /// <summary>
        /// Height is the truncated text height times LINES_PER_ITEM, plus one. For a measured
        /// height of 13.6, the result is 13 * 3 + 1 = 40. Width is the text width. The index is
        /// applied directly to the collection, so rows and elements must share their order.
        /// </summary>
        private void OutlineListBox_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            if (Items.Count == 0)
                return;

            ListViewItem lvi = (ListViewItem)Items[e.Index];

            SizeF size = e.Graphics.MeasureString(lvi.Text, lvi.Font);
            e.ItemHeight = (int)size.Height * LINES_PER_ITEM + 1;
            e.ItemWidth = (int)size.Width;
            if (ShowExcluded == false)
            {
                if (e.Index > -1 && e.Index < m_ProjectElements.Count)
                {
                    ProjectElement obj = m_ProjectElements[e.Index];
                    // A zero height makes an excluded element take no space while ShowExcluded is
                    // false.
                    if (obj.Outline.Visiable == false)
                        e.ItemHeight = 0;
                }
            }


        }

        /// <summary>
        /// Moves each selected element up one place, taking indices in ascending order. If the
        /// first selected row is already at the top, nothing moves. SkipSelectChangeEvent is raised
        /// for the whole move and cleared in finally, so the selection changes caused by each
        /// ItemMoved are ignored.
        /// </summary>
        private void cmuOutlineMoveUp_Click(object sender, System.EventArgs e)
        {
            bool bOldBehaviour = Settings.Default.View.SyncDM;
            try
            {
                Program.UI.SkipSelectChangeEvent = true;
                foreach (int index in this.SelectedIndices)
                {
                    if (index < 1)
                        return;
                    m_ProjectElements.MoveItem(index, index - 1);
                }
            }
            finally
            {
                Program.UI.SkipSelectChangeEvent = false;
            }
        }

        /// <summary>
        /// Walks the selection from the bottom, so each element moves into a place that the one
        /// below it has already left.
        /// </summary>
        private void cmuOutlineMoveDown_Click(object sender, System.EventArgs e)
        {
            bool bOldBehaviour = Settings.Default.View.SyncDM;
            try
            {
                Program.UI.SkipSelectChangeEvent = true;
                for (int i = this.SelectedIndices.Count - 1; i >= 0; i--)
                {
                    int index = this.SelectedIndices[i];
                    // If the last row is selected, nothing moves, because it is checked first and
                    // the method returns.
                    if (index >= Items.Count - 1 || index == -1)
                        return;
                    m_ProjectElements.MoveItem(index, index + 1);
                }
            }
            finally
            {
                Program.UI.SkipSelectChangeEvent = false;
            }
        }

        /// <summary>
        /// Flips the Visiable flag of each selected element, so a mixed selection has each element
        /// toggled on its own rather than all set to one state.
        /// </summary>
        private void cmuOutlineExclude_Click(object sender, System.EventArgs e)
        {
            if (this.SelectedElements == null)
                return;
            ProjectElement element;
            foreach (string strElementId in this.SelectedElements)
            {
                element = m_ProjectElements[strElementId];
                if (element == null)
                    continue;
                element.Outline.Visiable = !element.Outline.Visiable;
            }
        }

        /// <summary>
        /// Adds one indent level to each selected element. No upper limit is applied here.
        /// </summary>
        private void cmuOutlineIndent_Click(object sender, System.EventArgs e)
        {
            if (this.SelectedElements == null)
                return;
            ProjectElement element;
            foreach (string strElementId in this.SelectedElements)
            {
                element = m_ProjectElements[strElementId];
                if (element == null)
                    continue;
                element.Outline.Indent += 1;
            }
        }

        /// <summary>
        /// Removes one indent level from each selected element. No lower limit is applied here.
        /// </summary>
        private void cmuOutlineOutdent_Click(object sender, System.EventArgs e)
        {
            if (this.SelectedElements == null)
                return;
            ProjectElement element;
            foreach (string strElementId in this.SelectedElements)
            {
                element = m_ProjectElements[strElementId];
                if (element == null)
                    continue;
                element.Outline.Indent -= 1;
            }
        }

        /// <summary>
        /// Clears the flag that DragEnter set, so ordinary selection changes are handled again once
        /// the drag leaves.
        /// </summary>
        private void OutlineListBox_DragLeave(object sender, EventArgs e)
        {
            Program.UI.SkipSelectChangeEvent = false;
        }

        /// <summary>
        /// The drop inserts a new section through Program.Project at the selected row, which
        /// DragOver kept under the cursor. The dropped data itself is not read here.
        /// </summary>
        private void OutlineListBox_DragDrop(object sender, DragEventArgs e)
        {
            Program.UI.SkipSelectChangeEvent = false;
            Program.Project.AddSection(null, this.SelectedIndex);
        }

        /// <summary>
        /// Only text drags are accepted, as a copy. While one is over the list,
        /// SkipSelectChangeEvent is set so that the hover-driven selection in DragOver does not
        /// count as a user selection.
        /// </summary>
        private void OutlineListBox_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
                Program.UI.SkipSelectChangeEvent = true;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Drag coordinates are in screen space, so they are converted before the hit test. Over a
        /// different row, that row becomes the only selection. Over empty space, IndexFromPoint
        /// gives -1, so the selection is only cleared.
        /// </summary>
        private void OutlineListBox_DragOver(object sender, DragEventArgs e)
        {
            Point temp = this.PointToClient(new Point(e.X, e.Y));
            int whElement = this.IndexFromPoint(temp);
            if (whElement < this.Items.Count && whElement != this.SelectedIndex)
            {
                this.ClearSelected();
                if (whElement > -1)
                    this.SelectedIndex = whElement;
            }
        }

        /// <summary>
        /// Opens the storyboard for every selected element ID, together with the collection they
        /// come from.
        /// </summary>
        private void cmuStoryboard_Click(object sender, EventArgs e)
        {
            if (this.SelectedElements == null)
                return;
            Storyboard.Open(this.SelectedElements, m_ProjectElements);
        }

        /// <summary>
        /// Works only when exactly one row is selected. The element to split is found through the
        /// row's tag.
        /// </summary>
        private void cmuSplit_Click(object sender, EventArgs e)
        {
            if (this.SelectedElements == null || this.SelectedElements.Count != 1)
                return;
            ListViewItem lvi = (ListViewItem)this.SelectedItems[0];
            if (lvi == null)
                return;
            Elements.Split(Program.Project,
                    m_ProjectElements[(string)lvi.Tag]);
        }

        /// <summary>
        /// Needs at least two selected elements. They are passed in selection order, and an ID with
        /// no element adds whatever the collection's indexer returns for it.
        /// </summary>
        private void cmuMerge_Click(object sender, EventArgs e)
        {
            if (this.SelectedElements == null || this.SelectedElements.Count < 2)
                return;
            ArrayList elements = new ArrayList();

            foreach (string strElementId in this.SelectedElements)
                elements.Add(m_ProjectElements[strElementId]);

            Elements.Merge(Program.Project, elements);
        }

        /// <summary>
        /// Only Control with no other modifier passes. Ctrl+Shift+N, for example, does nothing
        /// here, and nothing is forwarded when no handler is attached.
        /// </summary>
        private void OutlineListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers != Keys.Control || ShortcutKeys == null)
                return;
            switch (e.KeyCode)
            {
                case Keys.N:
                case Keys.D1:
                case Keys.NumPad1:
                    ShortcutKeys(sender, e);
                    break;
                default:
                    break;
            }
        }

        private void cmuOutline_Opening(object sender, CancelEventArgs e)
        {
            InitContextMenu(ref e);
        }

        /// <summary>
        /// m_bIgnoreSelChange stays set while the rows are removed through ListChanged, so no
        /// SelectedIndexChanged event goes out for each removal. The index that Delete returns is
        /// then selected only if it still names a row.
        /// </summary>
        private void cmuOutlineDelete_Click(object sender, EventArgs e)
        {
            if (this.SelectedElements == null || this.SelectedElements.Count == 0)
                return;
            int nWhere;
            try
            {
                m_bIgnoreSelChange = true;
                nWhere = Elements.Delete(m_ProjectElements.Project, this.SelectedElements);
            }
            finally
            {
                m_bIgnoreSelChange = false;
            }
            if (nWhere > -1 && nWhere < this.Items.Count)
                this.SelectedIndex = nWhere;
        }

        /// <summary>
        /// Opens the element-list page of the help file found at Globals.HelpPath.
        /// </summary>
        private void OutlineListBox_HelpRequested(object sender, HelpEventArgs args)
        {
            Help.ShowHelp(
                this,
                Globals.HelpPath,
                "MeridianHelp/TaskPane/ElementList.htm");
        }

        /// <summary>
        /// A left click on empty space clears the selection. A right click on a row outside the
        /// selection makes it the only selection, so the context menu acts on the clicked row. A
        /// right click inside an existing multi-selection keeps it.
        /// </summary>
        private void OutlineListBox_MouseDown(object sender, MouseEventArgs e)
        {
            int index;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    index = IndexFromPoint(e.X, e.Y);
                    if (index < 0) ClearSelected();
                    break;
                case MouseButtons.Right:
                    index = IndexFromPoint(e.X, e.Y);
                    if (index > -1 && index < Items.Count && !SelectedIndices.Contains(index))
                    {
                        ClearSelected();
                        SelectedIndex = index;
                    }
                    break;
            }
        }

        /// <summary>
        /// Toggles the SyncDM setting, mirrors it in the checkmark and saves the settings at once,
        /// so the choice persists.
        /// </summary>
        private void cmuSync_Click(object sender, EventArgs e)
        {
            Settings.Default.View.SyncDM =
                !Settings.Default.View.SyncDM;
            cmuSync.Checked =
                Settings.Default.View.SyncDM;
            Settings.Default.Save();
        }

        /// <summary>
        /// Each auto-numbering item applies its style to every selected element through
        /// SetAutoNumberStyle.
        /// </summary>
        private void cmuAutoNumContinue_Click(object sender, EventArgs e)
        {
            SetAutoNumberStyle(ElementOutline.AutoNumberStyle.Continue);
        }

        private void cmuAutoNumExclude_Click(object sender, EventArgs e)
        {
            SetAutoNumberStyle(ElementOutline.AutoNumberStyle.Exclude);
        }

        private void cmuAutoNumRestart_Click(object sender, EventArgs e)
        {
            SetAutoNumberStyle(ElementOutline.AutoNumberStyle.Restart);
        }

        #endregion
        #endregion
        #endregion
        #endregion
    }
}
