/*
 * Shows a project's element collection as an owner-drawn list with one row per shown element, and
 * keeps the rows in step with the collection and with each element's property changes. Assigning
 * ProjectElements fills the rows, registers each row under its element id in a lookup table, and
 * subscribes to collection and property events; later adds, removes and moves are replayed row by
 * row. Excluded elements can be left out, so element positions are mapped to row positions by
 * subtracting the excluded elements before them. Rows can be shown flat, grouped by element type,
 * or grouped by storyboard. Context menus, keys and drag and drop pass edits to the Elements and
 * Storyboard routines, which change the collection and so come back here as notifications.
 * Selection changes are debounced by a short timer before SelectedElementChanged is raised.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DalsaBex.Meridian.WinApp.Logic;
using DalsaBex.Meridian.WinApp.Win32;
using DalsaBex.Meridian.WinApp.UI.Resources;

namespace DalsaBex.Meridian.WinApp.UI.DocOutline
{
    /// <summary>
    /// A ListView subclass whose rows carry element ids in Tag and Name; every edit goes through
    /// the project collection and reaches the rows only through its change notifications.
    /// </summary>
    [
        DesignerCategory("Form"),
    ]
    public class ElementsListView : ListView
    {
        #region --[Data]-----------------------------------------------------------
        /// <summary>
        /// Debounce interval in milliseconds; each selection change restarts the timer, so a burst
        /// of changes closer together than this raises SelectedElementChanged once, 50 ms after the
        /// last change.
        /// </summary>
        private const int SELECTION_TIMER_DELAY = 50;
        /// <summary>
        /// While true, OnSelectedIndexChanged returns at once: the cached selection survives, the
        /// timer is not restarted and the base event is not raised. It is set around programmatic
        /// selection and deletion.
        /// </summary>
        private bool m_bIgnoreSelChange = false;
        private ElementCollection m_ProjectElements;
        /// <summary>
        /// Kept in a field so that the same delegate instance can later be removed from the
        /// collection's CollectionChanged event.
        /// </summary>
        private NotifyCollectionChangedEventHandler m_listchanged = null;
        /// <summary>
        /// Cache of the selected element ids, built on demand by SelectedElements and reset to null
        /// on every selection change the control handles.
        /// </summary>
        private List<String> m_selected = null;
        /// <summary>
        /// True when the OS major version is above 5; only then does WndProc mark new groups as
        /// collapsible, and UpdateList skips its Scrollable toggle.
        /// </summary>
        private bool m_bOsSupportCollapseGroups = false;
        private bool m_bReadOnly = false;
        /// <summary>
        /// Replaced in the constructor by the view style stored in the settings.
        /// </summary>
        private ViewStyle m_eViewState = ViewStyle.Outline;
        private bool m_bDisplayFonts = true;
        private bool m_bShowHidden = true;
        private bool m_bBaloonTips = false;
        /// <summary>
        /// Mouse position where a possible drag began; an X of 0 means no drag is pending, so a
        /// press at x 0 cannot be told apart from no press.
        /// </summary>
        private Point m_ptDragStart;
        /// <summary>
        /// Element id to row. It must match Items exactly: AddElement and the Move handler add
        /// entries and RemoveItem drops them. IndexOf relies on it instead of searching the rows.
        /// </summary>
        private Dictionary<string, ListViewItem> m_itemtable;
        private DocStyleCollection m_styles;
        private Timer m_selectiontimer;
        /// <summary>
        /// Copy of the font last assigned through the Font property. UpdateFonts restores it when
        /// DisplayFonts is turned off, since enlarging writes base.Font and leaves this copy alone.
        /// </summary>
        private Font m_fntSave;
        private IContainer components = null;

        private System.Windows.Forms.ContextMenuStrip cmuOutline;
        private System.Windows.Forms.ToolStripMenuItem cmuOutlineIndent;
        private System.Windows.Forms.ToolStripMenuItem cmuOutlineOutdent;
        private System.Windows.Forms.ToolStripMenuItem cmuOutlineExclude;
        private System.Windows.Forms.ToolStripMenuItem cmuOutlineDelete;
        private System.Windows.Forms.ToolStripMenuItem cmuOutlineMoveUp;
        private System.Windows.Forms.ToolStripMenuItem cmuOutlineMoveDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cmuUpdate;
        private ToolStripMenuItem cmuSplit;
        private ToolStripMenuItem cmuMerge;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem cmuSync;
        private ToolStripMenuItem cmuAutoNumbering;
        private ToolStripMenuItem cmuAutoNumRestart;
        private ToolStripMenuItem cmuAutoNumContinue;
        private ToolStripMenuItem cmuAutoNumExclude;
        private System.Windows.Forms.ToolTip toolTipListItem;
        private System.Windows.Forms.ImageList smallImages;
        private System.Windows.Forms.ColumnHeader colMain;
        private System.Windows.Forms.ColumnHeader colHidden;
        private System.Windows.Forms.ContextMenuStrip contextMenuStoryboard;
        private System.Windows.Forms.ToolStripMenuItem muOpenSB;
        private System.Windows.Forms.ToolStripMenuItem muUpdateSB;
        private System.Windows.Forms.ToolStripMenuItem muSelectEles;
        private System.Windows.Forms.ToolStripMenuItem muNewSB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem cmuProperties;


        #endregion
        #region --[Constructor]----------------------------------------------------------
        public ElementsListView()
            : base()
        {
            // Any exception during setup is caught here and the control keeps whatever state it
            // had reached.
            try
            {
                InitializeComponent();
                m_listchanged = new NotifyCollectionChangedEventHandler(m_ProjectElements_ListChanged);
                // Starts the main column just inside the control; OnSizeChanged recomputes it
                // later, also leaving room for the scrollbar.
                this.Columns[0].Width = this.Width - 5;
                this.FullRowSelect = true;
                this.VirtualMode = false;
                // The stored setting is an int, cast straight to ViewStyle, so its values must
                // follow the enum's order: 0 Outline, 1 GroupType, 2 GroupStoryBoard.
                m_eViewState = (ViewStyle)Properties.Settings.Default.View.OutlineView;
                OperatingSystem os = System.Environment.OSVersion;
                // A missing OSVersion or Version counts as no support.
                m_bOsSupportCollapseGroups = (os != null && os.Version != null && os.Version.Major > 5);
                InitTimer();
                AllowDrop = true;
            }
            catch (Exception)
            {
                System.Reflection.MethodBase m = MethodBase.GetCurrentMethod();
            }
        }

        /// <summary>
        /// The timer starts stopped and runs only after a selection change. Its Tick stops it
        /// before raising the event, so each restart yields at most one event.
        /// </summary>
        private void InitTimer()
        {
            m_selectiontimer = new Timer();
            m_selectiontimer.Interval = SELECTION_TIMER_DELAY;
            m_selectiontimer.Tick += new System.EventHandler(m_selectiontimer_Tick);
        }

        /// <summary>
        /// Raised by KeyDown for Ctrl+N and Ctrl+1, only when the control is not read-only.
        /// </summary>
        internal event KeyEventHandler ShortcutKeys;

        /// <summary>
        /// Raised from the timer tick, not directly from the selection change, so it follows the
        /// last change of a burst by SELECTION_TIMER_DELAY.
        /// </summary>
        public event EventHandler SelectedElementChanged;
        #endregion
        #region --[Properties]-----------------------------------

        /// <summary>
        /// Entry point that binds the list to a collection; every row, hook and table entry depends
        /// on it.
        /// </summary>
        internal ElementCollection ProjectElements
        {
            get { return m_ProjectElements; }
            // The old collection and each of its elements are unhooked before the swap, so an old
            // collection can no longer change these rows. A null value empties rows, groups and
            // the table; any other value goes through InitList.
            set
            {
                // clear up our event linkages
                if (m_ProjectElements != null)
                {
                    m_ProjectElements.CollectionChanged -= m_listchanged;
                    foreach (ProjectElement element in m_ProjectElements)
                        HookElement(element, false);
                }
                m_ProjectElements = value;
                if (m_ProjectElements != null)
                    // hookup the events and populate the list
                    InitList();
                else
                {
                    Items.Clear();
                    Groups.Clear();
                    m_itemtable = new Dictionary<string, ListViewItem>();
                }
            }
        }

        internal DocStyleCollection Styles
        {
            get { return m_styles; }
            set { m_styles = value; }
        }

        /// <summary>
        /// Selected element ids in SelectedItems order, or null, never an empty list, when nothing
        /// is selected; callers test for null.
        /// </summary>
        internal List<string> SelectedElements
        {
            get
            {
                // The cached list itself is returned, not a copy, so a caller that changes it
                // changes what later calls see until the next selection change.
                if (m_selected != null)
                    return m_selected;
                else if (this.SelectedItems.Count > 0)
                {
                    m_selected = new List<string>();
                    for (int i = 0; i < SelectedItems.Count; i++)
                    {
                        ListViewItem lvi = SelectedItems[i];
                        if (lvi == null)
                            continue;
                        m_selected.Add((string)lvi.Tag);
                    }
                    return m_selected;
                }
                else
                    return null;
            }
            // Replaces the selection with the rows of the given ids. Ids without a row are
            // skipped, but they stay in the cached list that the getter returns. The first
            // selected row is scrolled into view.
            set
            {
                // Clearing and reselecting raise selection changes; the flag keeps them from
                // wiping the cache just assigned and from restarting the timer, so this setter
                // never raises SelectedElementChanged.
                m_bIgnoreSelChange = true;
                this.SelectedItems.Clear();
                m_selected = value;
                if (m_selected != null)
                {
                    // (re)select the saved item items
                    for (int i = 0; i < m_selected.Count; i++)
                    {
                        int nIndex = IndexOf(m_selected[i]);
                        if (nIndex > -1)
                        {
                            this.Items[nIndex].Selected = true;
                        }
                    }
                    if (this.SelectedItems.Count > 0)
                        this.SelectedItems[0].EnsureVisible();
                }
                m_bIgnoreSelChange = false;
            }
        }

        /// <summary>
        /// Besides dropping the context menu, ReadOnly also makes KeyDown ignore the Ctrl
        /// shortcuts. UpdateList reads the same flag when it picks a menu for the view.
        /// </summary>
        [Category("Behavior"), DescriptionAttribute("Controls wheather the elements can be changed")]
        public bool ReadOnly
        {
            get { return m_bReadOnly; }
            set
            {
                m_bReadOnly = value;
                this.ContextMenuStrip = m_bReadOnly ? null : cmuOutline;
            }
        }

        [Category("Display"), Description("Controls how the list organizes the elements")]
        internal ViewStyle ViewState
        {
            get
            {
                return m_eViewState;
            }
            // Setting the same value does nothing. A new value regroups the rows through
            // UpdateList and is written to the settings so the next control starts in it.
            set
            {
                if (m_eViewState == value)
                    return;
                m_eViewState = value;
                UpdateList();
                Properties.Settings.Default.View.OutlineView = (int)m_eViewState;
            }
        }

        [Category("Display"), Description("Controls how the list displays the elements")]
        internal bool DisplayFonts
        {
            get { return m_bDisplayFonts; }
            // UpdateFonts runs on every assignment, even when the value is unchanged.
            set
            {
                m_bDisplayFonts = value;
                UpdateFonts();
            }
        }

        [Category("Display"), Description("Controls how the list displays the elements")]
        internal bool ShowHidden
        {
            get { return m_bShowHidden; }
            // Changing the value adds or removes the rows of hidden elements at once through
            // ShowVisiableChanged; the row positions of the remaining elements shift to match.
            set
            {
                if (m_bShowHidden == value)
                    return;
                m_bShowHidden = value;
                ShowVisiableChanged();
            }
        }

        /// <summary>
        /// The place in the project's element list of the first selected element, or -1: while
        /// excluded elements are hidden, rows and places differ.
        /// </summary>
        internal int SelectedElementIndex
        {
            get
            {
                return SelectedItems.Count > 0
                    ? m_ProjectElements.IndexOf(FindElement((string)SelectedItems[0].Tag))
                    : -1;
            }
        }

        /// <summary>
        /// A row index, not an element position: the two differ while hidden elements are left out.
        /// The setter clears the selection first, so an out-of-range value, -1 included, leaves
        /// nothing selected.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return (SelectedIndices.Count == 0 ? -1 : SelectedIndices[0]);
            }
            set
            {
                this.SelectedIndices.Clear();
                if (value > -1 && value < this.Items.Count)
                    this.Items[value].Selected = true;
            }
        }

        [AmbientValue(""), DispId(-512), Localizable(true)]
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            // Assigning through this property also refreshes m_fntSave; AddElement and UpdateFonts
            // write base.Font directly so the saved font stays the one set from outside, such as
            // the designer font in InitializeComponent.
            set
            {
                base.Font = value;
                m_fntSave = (Font)base.Font.Clone();
            }
        }

        [Category("Behavior"), Description("Controls how the list displays a baloon tool tip for items")]
        public bool ShowItemBaloonTips
        {
            get { return m_bBaloonTips; }
            // Turning balloon tips on turns standard item tooltips off, because OnMouseHover does
            // nothing while ShowItemToolTips is true; turning them off does not turn the standard
            // ones back on.
            set
            {
                if (value)
                    ShowItemToolTips = false;
                m_bBaloonTips = value;
            }
        }

        #endregion
        #region --[Overridden Methods]---------------------------
        /// <summary>
        /// Drag is only offered in Outline view with the left button. The first move records the
        /// start point, and a later move more than 5 px away on either axis starts the drag; for
        /// example, start (40,10) and move to (46,12) gives dx 6, so the drag begins.
        /// </summary>
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            //time to start drag
            if (ViewState == ViewStyle.Outline && e.Button == MouseButtons.Left && SelectedItems != null)
            {
                if (m_ptDragStart.X == 0) // start
                    m_ptDragStart = e.Location;
                else  // check if we moved far enough
                    if (Math.Abs(e.X - m_ptDragStart.X) > 5
                    || Math.Abs(e.Y - m_ptDragStart.Y) > 5)
                {
                    // The live SelectedItems collection is the drag data; OnDragEnter and
                    // OnDragDrop recognise a drag from this list by its type. The start point is
                    // then cleared so the next press records a fresh one.
                    this.DoDragDrop(this.SelectedItems, DragDropEffects.Move);
                    m_ptDragStart.X = 0;
                }
            }
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Releasing the button without dragging far enough cancels the pending drag start.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_ptDragStart.X = 0;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Undoes the flag set in OnDragEnter when the drag leaves without a drop.
        /// </summary>
        protected override void OnDragLeave(EventArgs e)
        {
            Program.UI.SkipSelectChangeEvent = false;
            base.OnDragLeave(e);
        }

        /// <summary>
        /// Only for data from outside this list: the row under the cursor becomes the sole
        /// selection, which sets where OnDragDrop inserts a new section. A drag of this list's own
        /// rows leaves the selection alone.
        /// </summary>
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            // Drag event coordinates are in screen space and are converted before hit testing.
            Point p = PointToClient(new Point(drgevent.X, drgevent.Y));
            ListViewItem lvi = GetItemAt(p.X, p.Y);
            if (lvi != null && !lvi.Selected
                && !drgevent.Data.GetDataPresent(
                typeof(System.Windows.Forms.ListView.SelectedListViewItemCollection)))
            {
                SelectedItems.Clear();
                lvi.Selected = true;
            }
            base.OnDragOver(drgevent);
        }

        /// <summary>
        /// Rows from this list are moved, plain text is copied, and anything else is refused. For
        /// either accepted kind the UI's select-change flag stays set until the drop or the leave.
        /// </summary>
        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            // check  if we are draging to our self
            if (drgevent.Data.GetDataPresent(typeof(SelectedListViewItemCollection)))
            {
                drgevent.Effect = DragDropEffects.Move;
                Program.UI.SkipSelectChangeEvent = true;
            }
            else if (drgevent.Data.GetDataPresent(DataFormats.Text))
            {
                drgevent.Effect = DragDropEffects.Copy;
                Program.UI.SkipSelectChangeEvent = true;
            }
            else
                drgevent.Effect = DragDropEffects.None;
            base.OnDragEnter(drgevent);
        }

        /// <summary>
        /// The flag is cleared on entry so that an early return still leaves it off.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            Program.UI.SkipSelectChangeEvent = false;
            // Drop of this list's own rows: the dragged elements are moved in front of the element
            // under the cursor.
            if (drgevent.Data.GetDataPresent(typeof(SelectedListViewItemCollection)))
            {
                // get the items that were dropped and the one that was dropped on
                SelectedListViewItemCollection selecteditems =
                    (SelectedListViewItemCollection)drgevent.Data.GetData(typeof(SelectedListViewItemCollection));
                Point p = PointToClient(new Point(drgevent.X, drgevent.Y));
                ListViewItem beforelvi = GetItemAt(p.X, p.Y);
                ProjectElement before = beforelvi == null ? null : FindElement(beforelvi.Tag as string);
                // Dropping onto empty space, or onto a row whose id has no element, does nothing;
                // this return also skips base.OnDragDrop.
                if (selecteditems == null || before == null)
                    return;

                // The target is an element position, not a row index, so it stays right while
                // hidden elements are left out of the rows.
                int nReInsertPos = m_ProjectElements.IndexOf(before);
                List<Guid> arrMoveInsertPositions = new List<Guid>();
                foreach (ListViewItem lvi in selecteditems)
                    arrMoveInsertPositions.Add(new Guid(lvi.Tag as string));

                // if possible action is to move position
                Program.UI.SkipSelectChangeEvent = true;
                // The whole move is one compound history step, so a single undo restores every
                // dragged element. The finally block closes the step and clears the flag even if
                // Move throws.
                Program.Project.History.BeginCompoundDo();
                try
                {
                    m_ProjectElements.Move(arrMoveInsertPositions, nReInsertPos);
                }
                finally
                {
                    Program.Project.History.EndCompoundDo();
                    Program.UI.SkipSelectChangeEvent = false;
                }
            }
            else
            {
                // if possible action is paste plain text
                int nInsertBefore =
                    (SelectedElements != null && SelectedElements.Count > 0)
                    ? m_ProjectElements.IndexOf(FindElement(SelectedElements[0]))
                    : -1;
                Program.Project.AddSection(null, nInsertBefore);
            }
            base.OnDragDrop(drgevent);
        }

        /// <summary>
        /// Sees each window message before the native list view handles it, so a group description
        /// can be changed on its way in.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == 0x1091) // LVM_INSERTGROUP
            {
                if (m_bOsSupportCollapseGroups)
                {
                    // The LVGROUP is read from the message's pointer, changed, and written back to
                    // the same memory before base.WndProc passes it on.
                    ListView32.LVGROUP lvg =
                        (ListView32.LVGROUP)Marshal.PtrToStructure
                            (m.LParam, typeof(ListView32.LVGROUP));
                    lvg.state = 8; //  LVGS_COLLAPSIBLE
                    // XOR flips the mask bit of value 4: it is cleared when set and set when
                    // clear.
                    lvg.mask = lvg.mask ^ 4;
                    Marshal.StructureToPtr(lvg, m.LParam, true);
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Keeps the single visible column filling the control minus a vertical scrollbar and 5 px;
        /// for example, a width of 144 with a 17 px scrollbar gives 122.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            this.Columns[0].Width =
                this.Width
                - SystemInformation.VerticalScrollBarWidth
                - 5;
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Raised only from the timer tick.
        /// </summary>
        private void OnSelectedElementChanged()
        {
            if (this.SelectedElementChanged != null)
                this.SelectedElementChanged(this, new System.EventArgs());
        }

        /// <summary>
        /// Debounce: every real change clears the cached ids and restarts the timer. For example,
        /// three changes 20 ms apart give one SelectedElementChanged 50 ms after the third.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (m_bIgnoreSelChange)
                return;
            m_selected = null;
            base.OnSelectedIndexChanged(e);
            m_selectiontimer.Stop();
            m_selectiontimer.Start();
        }

        /// <summary>
        /// Balloon tips are set by hand only when balloon mode is on and standard item tooltips are
        /// off. A tip is shown only for rows whose text is clipped, since ItemTextCharsVisiable
        /// returns -1 when the text fits.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            if (ShowItemToolTips || !m_bBaloonTips)
                return;
            Point currentPos = PointToClient(System.Windows.Forms.Cursor.Position);
            ListViewItem cursorOnItem = GetItemAt(currentPos.X, currentPos.Y);
            int nVisiableChars = ItemTextCharsVisiable(cursorOnItem);
            if (cursorOnItem != null && nVisiableChars > -1)
            {
                string ttext = toolTipListItem.GetToolTip(this);
                // same tool tip still show
                if (ttext.Length == 0 || ttext != cursorOnItem.ToolTipText)
                {
                    toolTipListItem.SetToolTip(this, cursorOnItem.ToolTipText);
                }
            }
            else
                toolTipListItem.SetToolTip(this, null);
            base.OnMouseHover(e);
        }
        #endregion
        #region --[Helper Methods]-----------------------------------------

        #region Element Collection Event Handling
        /// <summary>
        /// Replays collection changes onto the rows. Element positions come from the event and are
        /// turned into row positions with ElementIndexToLVIndex.
        /// </summary>
        private void m_ProjectElements_ListChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ListViewItem lvi;
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // The new element is hooked before its row exists. AddElement returns null
                    // when the element is hidden and hidden rows are off, and then nothing is
                    // selected.
                    HookElement(m_ProjectElements[e.NewStartingIndex], true);
                    lvi = AddElement(m_ProjectElements[e.NewStartingIndex], e.NewStartingIndex);
                    if (Program.UI.SelectNewElements && lvi != null)
                    {
                        SelectedItems.Clear();
                        lvi.Selected = true;
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    // Only OldItems[0] is unhooked and only one row is removed for each Remove
                    // notice.
                    HookElement((ProjectElement)e.OldItems[0], false);
                    DeleteElement(e.OldStartingIndex);
                    break;
                case NotifyCollectionChangedAction.Move: // have to remove and re add the item
                    // element has already change location just grab it and move it
                    ProjectElement pe = m_ProjectElements[e.NewStartingIndex];
                    if (pe == null)
                        return;
                    int index2 = IndexOf(pe);
                    // The row is cloned, its old entry is removed from the rows and the table, and
                    // the clone is inserted at the new row position. The clone is registered again
                    // so IndexOf keeps working, and UpdateList regroups and scrolls it into view.
                    lvi = (ListViewItem)Items[index2].Clone();
                    RemoveItem(index2);
                    lvi = this.Items.Insert(ElementIndexToLVIndex(e.NewStartingIndex), lvi);
                    lvi.Selected = true;
                    m_itemtable.Add(pe.ElementID, lvi);
                    UpdateList();
                    break;
                default:
                    // Any other kind of list change, such as a reset, throws, so the source
                    // collection must only raise the three kinds handled here.
                    throw new Exception("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// An element's own change, or one of its outline, redraws its row.
        /// </summary>
        private void OnElementChanged(ProjectElement ele, string strPropertyName)
        {
            int index = IndexOf(ele);
            if (index > -1)
            {
                // When an element is hidden while hidden rows are off, its row is removed instead
                // of redrawn. An element that becomes visible again has no row, so IndexOf gives
                // -1 and nothing is added here.
                if (strPropertyName == "Visiable")
                {
                    if (!ShowHidden && !ele.Outline.Visiable)
                    {
                        DeleteElement(m_ProjectElements.IndexOf(ele));
                        return;
                    }
                }
                // Rewrites text, tooltip, indent and font from the element; Invalidate makes the
                // owner draw pick up a changed visibility colour.
                UpdateElement(ele, Items[index]);
                this.Invalidate();
            }
        }

        /// <summary>
        /// Always unsubscribes first, so hooking an element twice never doubles its handlers;
        /// passing false only unsubscribes. Both the element and its Outline are watched.
        /// </summary>
        private void HookElement(ProjectElement element, bool bHook)
        {
            element.PropertyChanged -= element_PropertyChanged;
            element.Outline.PropertyChanged -= outline_PropertyChanged;
            if (!bHook)
                return;
            element.PropertyChanged += element_PropertyChanged;
            element.Outline.PropertyChanged += outline_PropertyChanged;
        }

        private void element_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnElementChanged((ProjectElement)sender, e.PropertyName);
        }

        private void outline_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender is the outline, not the element, so the owning element is found by
            // reference with a linear search; an outline not in the collection is ignored.
            ProjectElement element = m_ProjectElements.FirstOrDefault(pe => pe.Outline == sender);
            if (element != null)
                OnElementChanged(element, e.PropertyName);
        }

        /// <summary>
        /// The element of a row's id, or null for an empty or unknown id.
        /// </summary>
        internal static ProjectElement FindElement(ElementCollection elements, string strElementId)
        {
            Guid id;
            return elements != null && Guid.TryParse(strElementId, out id) ? elements.GetById(id) : null;
        }

        /// <summary>
        /// The project's elements of the ids, in their order; unknown ids are left out.
        /// </summary>
        internal static ElementCollection FromIds(IEnumerable<string> ids, ProjectData project)
        {
            // Ids are looked up in the project's own Elements, not in the collection shown by this
            // list.
            return new ElementCollection(project,
                ids.Select(id => FindElement(project.Elements, id)).Where(pe => pe != null).ToList());
        }

        /// <summary>
        /// Looks up ids in the collection bound to this list; returns null before ProjectElements
        /// is set.
        /// </summary>
        private ProjectElement FindElement(string strElementId)
        {
            return FindElement(m_ProjectElements, strElementId);
        }
        #endregion
        #region List View Item Methods
        /// <summary>
        /// Builds and inserts the row for one element at its element position and returns it.
        /// Returns null without a row for a hidden element while hidden rows are off.
        /// </summary>
        private System.Windows.Forms.ListViewItem AddElement(ProjectElement element, int index)
        {

            if (!ShowHidden && !element.Outline.Visiable)
                return null;

            // get the style associated with the element
            Font fontStyle = null;
            // A style missing from m_styles leaves the font null, so the row shows in the list's
            // font.
            if (m_styles != null)
            {
                DocStyle s = m_styles[element.Outline.Style];
                if (s != null)
                    fontStyle = s.ToFont();
            }
            System.Windows.Forms.ListViewItem lvi =
                new System.Windows.Forms.ListViewItem(
                new String[]
                {
                    Elements.FormatTitle(element, -1)
                },
                "(none)", Color.Empty, Color.Empty, fontStyle
                );
            // Titles from FormatTitle can start with tabs; indentation comes from IndentCount
            // instead, so those tabs are dropped.
            lvi.Text = lvi.Text.TrimStart(new char[] { '\t' });
            // The tooltip is the element's text shortened to fit three list widths in the list's
            // font.
            lvi.ToolTipText = CompactString(element.ToString(), this.Width * 3);
            lvi.Tag = element.ElementID;
            // Groups are keyed by element type name; with no matching group the row goes in no
            // group until UpdateGroupsByView runs.
            lvi.Group = Groups[element.Type];
            lvi.Name = element.ElementID;
            lvi.IndentCount = element.Outline.Indent;
            ///////////////////////////
            if (m_bDisplayFonts)
            {
                Font f = null;
                if (this.Font.Size < lvi.Font.Size)
                {
                    f = new Font(
                        Font.FontFamily,
                        lvi.Font.Size
                        );
                }
                ///////////////////////////
                if (f != null)
                    base.Font = f;
            }
            // The row position is the element position minus the hidden elements before it,
            // clamped to the row count; for example, with B hidden in A, B, C, element position 2
            // becomes row 1.
            int lvindex = ElementIndexToLVIndex(index);
            System.Windows.Forms.ListViewItem inserteditem = null;
            try
            {
                if (lvindex > Items.Count)
                    lvindex = Items.Count;
                inserteditem = Items.Insert(lvindex, lvi);
                // Registering in the table after the insert; Dictionary.Add throws
                // ArgumentException for an id that already has a row, which the catch below does
                // not take, so each id must have at most one row.
                m_itemtable.Add(element.ElementID, inserteditem);
            }
            catch (InvalidOperationException)
            {
                // Fallback: any partly inserted row is removed and the row goes first in its
                // group's items. This path returns without adding the id to the table, so IndexOf
                // does not find such a row.
                try
                {
                    if (inserteditem != null)
                        Items.Remove(inserteditem);
                    inserteditem = lvi.Group.Items.Insert(0, lvi);
                    return lvi;
                }
                catch (Exception)
                {
                    if (inserteditem != null)
                        Items.Remove(inserteditem);
                    MethodBase m = MethodBase.GetCurrentMethod();
                }
                MethodBase m2 = MethodBase.GetCurrentMethod();
            }
            return lvi;
        }

        /// <summary>
        /// Removes a row by row index and its table entry by the row's tag, keeping the two in
        /// step.
        /// </summary>
        private void RemoveItem(int nItem)
        {
            ListViewItem lvi = Items[nItem];
            m_itemtable.Remove((string)lvi.Tag);
            Items.RemoveAt(nItem);
        }

        /// <summary>
        /// Maps an element position to a row position. With hidden rows shown the two are equal.
        /// Otherwise each hidden element before the position lowers it by one; for example, with
        /// elements 0 and 2 hidden, position 4 maps to row 2. The position must not exceed the
        /// collection count.
        /// </summary>
        private int ElementIndexToLVIndex(int index)
        {
            int lvindex = index;
            if (ShowHidden)
                return lvindex;
            for (int i = 0; i < index; i++)
                if (!m_ProjectElements[i].Outline.Visiable)
                    lvindex--;
            return lvindex;
        }

        /// <summary>
        /// Takes an element position, not a row index.
        /// </summary>
        private void DeleteElement(int nDeleted)
        {
            RemoveItem(ElementIndexToLVIndex(nDeleted));
        }

        /// <summary>
        /// Refreshes text, tooltip, tag, indent and font of a row. A row tagged with another
        /// element's id is left unchanged, while a null or empty tag is overwritten with this
        /// element's id. Unlike AddElement, the group and the control font are not touched.
        /// </summary>
        private void UpdateElement(ProjectElement element, ListViewItem lvi)
        {
            string eleID = (string)lvi.Tag;
            if (eleID != null && eleID.Length > 0 && eleID != element.ElementID)
                return;
            // get the style associated with the element
            Font fontStyle = null;
            if (m_styles != null)
            {
                DocStyle s = m_styles[element.Outline.Style];
                if (s != null)
                    fontStyle = s.ToFont();
            }
            lvi.Text = Elements.FormatTitle(element, -1);
            lvi.Text = lvi.Text.TrimStart(new char[] { '\t' });
            lvi.ToolTipText = CompactString(element.ToString(), this.Width * 3);

            lvi.Tag = element.ElementID;
            lvi.IndentCount = element.Outline.Indent;
            lvi.Font = fontStyle;
        }

        private int IndexOf(ProjectElement element)
        {
            return IndexOf(element.ElementID);
        }

        /// <summary>
        /// Returns the row's current Index rather than a stored number, since rows shift on every
        /// insert or removal; an unknown id gives -1.
        /// </summary>
        private int IndexOf(string strElementId)
        {
            if (m_itemtable.ContainsKey(strElementId))
            {
                ListViewItem lvi = m_itemtable[strElementId];
                if (lvi != null)
                    return lvi.Index;
            }
            return -1;
        }
        #endregion
        #region General Methods

        /// <summary>
        /// Called after m_bShowHidden has changed. When showing, the walk goes in element order and
        /// ElementIndexToLVIndex now returns the element position unchanged, so each restored row
        /// lands after those before it; for example, rows A, C for elements A, B, C get B at 1.
        /// When hiding, each hidden element's row is removed if present.
        /// </summary>
        private void ShowVisiableChanged()
        {
            if (m_ProjectElements == null)
                return;
            if (m_bShowHidden)
            {
                // put the hidden elements back into the list
                for (int i = 0; i < m_ProjectElements.Count; i++)
                {
                    ProjectElement element = m_ProjectElements[i];
                    if (element.Outline.Visiable)
                        continue;
                    if (IndexOf(element) < 0)
                        AddElement(element, i);
                }
            }
            else
            {
                // take the hidden elements out of the list
                for (int i = 0; i < m_ProjectElements.Count; i++)
                {
                    ProjectElement element = m_ProjectElements[i];
                    if (element.Outline.Visiable)
                        continue;
                    int nIndex = IndexOf(element);
                    if (nIndex > -1)
                        RemoveItem(nIndex);
                }
            }
        }

        /// <summary>
        /// Makes the element's row the only selection, with the SyncDM setting set to bSynchronize
        /// only for the change. An empty id returns before the setting is touched, and an id
        /// without a row changes nothing.
        /// </summary>
        internal void Select(string strElementId, bool bSynchronize)
        {
            bool bSynchSave = Properties.Settings.Default.View.SyncDM;
            if (strElementId == null || strElementId.Length == 0) return;
            Properties.Settings.Default.View.SyncDM = bSynchronize;
            // Handlers of SelectedIndexChanged run inside this try and see the temporary setting,
            // while SelectedElementChanged fires later from the timer, after the finally block has
            // restored it.
            try
            {
                int iElement = IndexOf(strElementId);
                if (iElement > -1)
                {
                    this.SelectedItems.Clear();
                    this.Items[iElement].Selected = true;
                }
            }
            finally
            {
                Properties.Settings.Default.View.SyncDM = bSynchSave;
            }
        }

        /// <summary>
        /// Applies the current view style: grouping, the context menu matching ReadOnly, and the
        /// group contents. Storyboard view also turns DisplayFonts and ShowHidden off through their
        /// properties, which restores the saved font and removes hidden rows.
        /// </summary>
        internal void UpdateList()
        {
            switch (m_eViewState)
            {
                case ViewStyle.Outline:
                    this.ShowGroups = false;
                    this.ContextMenuStrip = m_bReadOnly ? null : cmuOutline;
                    break;
                case ViewStyle.GroupType:
                    this.ShowGroups = true;
                    this.ContextMenuStrip = m_bReadOnly ? null : cmuOutline;
                    UpdateGroupsByView();
                    break;
                case ViewStyle.GroupStoryBoard:
                    this.DisplayFonts = false;
                    this.ShowHidden = false;
                    this.ShowGroups = true;
                    this.ContextMenuStrip = m_bReadOnly?null:contextMenuStoryboard;
                    UpdateGroupsByView();
                    break;
            }
            // The Scrollable toggle runs only where groups are not collapsible.
            if (!m_bOsSupportCollapseGroups)
            {
                Scrollable = false;
                Scrollable = true;
            }
            // Regrouping can move rows, so the first selected row is brought back into view.
            if (SelectedItems != null && SelectedItems.Count > 0)
                SelectedItems[0].EnsureVisible();
        }

        /// <summary>
        /// Rebuilds every row from the bound collection. Rows are added in element order and skip
        /// hidden ones, so each lands at its computed row position. Groups are not cleared here;
        /// UpdateList refills them for grouped views.
        /// </summary>
        private void InitList()
        {
            Items.Clear();
            m_itemtable = new Dictionary<string, ListViewItem>();
            if (m_ProjectElements == null) return;
            try
            {
                for (int i = 0; i < m_ProjectElements.Count; i++)
                    if (ShowHidden || m_ProjectElements[i].Outline.Visiable)
                        AddElement(m_ProjectElements[i], i);
                UpdateList();
            }
            finally
            {
                ResumeLayout();
            }
            // Subscribed only after the rows and the table exist, so the first notification or
            // property change finds every row by id.
            m_ProjectElements.CollectionChanged += m_listchanged;
            foreach (ProjectElement element in m_ProjectElements)
                HookElement(element, true);
        }

        /// <summary>
        /// Adjusts the outline menu to the selection before it opens. With no elements the menu
        /// opens unchanged; with nothing selected it is cancelled. The first selected element
        /// decides the exclude label and the auto-number checks.
        /// </summary>
        private void InitContextMenu(ref System.ComponentModel.CancelEventArgs e)
        {
            if (m_ProjectElements == null || m_ProjectElements.Count == 0)
                return;
            if (SelectedIndices.Count == 0)
            {
                e.Cancel = true;
            }
            else
            {
                ProjectElement element = FindElement((string)SelectedItems[0].Tag);
                cmuMerge.Visible = SelectedItems.Count > 1;
                cmuSplit.Visible = SelectedItems.Count == 1;
                // Required elements cannot be excluded, and the item's label switches to include
                // for an element that is already hidden.
                cmuOutlineExclude.Visible = !element.IsRequired;
                cmuOutlineExclude.Text = element.Outline.Visiable ?
                    OutlineListBox.cmuOutlineExclude : OutlineListBox.cmuOutlineInclude;
                cmuAutoNumbering.Visible = m_ProjectElements.Project.IsAutoNumbered;
                if (m_ProjectElements.Project.IsAutoNumbered)
                {
                    cmuAutoNumContinue.Checked = element.Outline.AutoNumbering == ElementOutline.AutoNumberStyle.Continuous;
                    cmuAutoNumRestart.Checked = element.Outline.AutoNumbering == ElementOutline.AutoNumberStyle.Restart;
                    cmuAutoNumExclude.Checked = element.Outline.AutoNumbering == ElementOutline.AutoNumberStyle.None;
                }
                cmuSync.Checked = Properties.Settings.Default.View.SyncDM;
                cmuProperties.Visible = SelectedIndices.Count == 1;
            }
        }

        /// <summary>
        /// Refills the groups for the two grouped views; the Outline view needs no groups and is
        /// left as it is.
        /// </summary>
        protected void UpdateGroupsByView()
        {
            try
            {
                switch (ViewState)
                {
                    case ViewStyle.GroupStoryBoard:
                        if (m_ProjectElements != null)
                        {
                            // Storyboard view: every row first goes into an untitled default
                            // group. Each storyboard that has a project file then gets a group
                            // keyed by the file id and labelled with its Url.
                            Groups.Clear();
                            // the un named storyboard is the default list
                            // with a group name of untitled
                            ListViewGroup lvGroup =
                                Groups.Add(
                                    Properties.Resources.UntitledString,
                                    Properties.Resources.UntitledString
                                );
                            for (int i = 0; i < Items.Count; i++)
                            {
                                ListViewItem item = Items[i];
                                if (item != null)
                                    item.Group = lvGroup;
                            }
                            // loop all the storyboard insert into the list and the
                            // group for each storyboard
                            foreach (Logic.Storyboard board in Program.Project.Storyboards)
                            {
                                ProjectDataFile pdb = board.GetProjectFile();
                                if (pdb != null)
                                {
                                    lvGroup = Groups.Add(pdb.FileId.ToString(), pdb.Url);
                                    // ItemId holds element ids separated by ';'. A null or empty
                                    // ItemId gives one empty id, which FindElement rejects. An
                                    // element listed by several storyboards ends in the group of
                                    // the last one.
                                    ElementCollection items = FromIds((pdb.ItemId ?? string.Empty).Split(';'), m_ProjectElements.Project);
                                    if (items != null)
                                    {
                                        // for each element that belongs place in
                                        // storyboard group changing default
                                        foreach (ProjectElement element in items)
                                        {
                                            int item = IndexOf(element);
                                            if (item > -1)
                                                Items[item].Group = lvGroup;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case ViewStyle.GroupType:
                        if (m_ProjectElements != null)
                        {
                            // Type view: rows are detached, one group is made for each project
                            // element type, then each row joins the group named by its element's
                            // type.
                            Groups.Clear();
                            for (int i = 0; i < Items.Count; i++)
                            {
                                ListViewItem item = Items[i];
                                if (item != null)
                                    item.Group = null;
                            }
                            foreach (ElementType t in m_ProjectElements.Project.ElementTypes)
                            {
                                ListViewGroup lvGroup = new ListViewGroup(t.Name, t.Name);
                                Groups.Add(lvGroup);
                            }
                            for (int i = 0; i < Items.Count; i++)
                            {
                                System.Windows.Forms.ListViewItem item = Items[i];
                                if (item == null)
                                    continue;
                                ProjectElement pe = FindElement(item.Tag as string);
                                if (pe == null)
                                {
                                    continue;
                                }
                                item.Group = Groups[pe.Type];
                                // A type with no group of its own, such as one not in the
                                // project's type list, gets a new group here.
                                if (item.Group == null)
                                {
                                    ListViewGroup lvg = new ListViewGroup(pe.Type, pe.Type);
                                    Groups.Add(lvg);
                                    item.Group = lvg;
                                }
                            }
                        }
                        break;
                }
            }
            finally { }
        }

        /// <summary>
        /// With fonts shown, the control font grows to the largest row font; for example, with a
        /// 9.75 pt list and rows of 12 pt and 16 pt it ends at 16 pt. With fonts off, a copy of the
        /// saved font is restored.
        /// </summary>
        protected void UpdateFonts()
        {
            if (m_bDisplayFonts)
            {
                foreach (ListViewItem lvi in Items)
                {
                    if (this.Font.Size < lvi.Font.Size)
                    {
                        Font f = new Font(
                            this.Font.FontFamily,
                            lvi.Font.Size);
                        base.Font = f;
                    }
                }
            }
            else
            {
                if (m_fntSave != null)
                    base.Font = (Font)m_fntSave.Clone();
            }
        }

        /// <summary>
        /// Id of the row just above, or an empty string for the first row. The out-of-range index
        /// throws ArgumentOutOfRangeException, which this catch takes as an ArgumentException.
        /// </summary>
        protected string PrevVisiableElement(string strElement)
        {
            int pos = IndexOf(strElement);
            string tag = string.Empty;
            try
            {
                tag = (string)Items[pos - 1].Tag;
            }
            catch (ArgumentException)
            { }
            return tag;
        }

        /// <summary>
        /// Id of the row just below, or an empty string past the last row, by the same caught
        /// exception.
        /// </summary>
        protected string NextVisiableElement(string strElement)
        {
            int pos = IndexOf(strElement);
            string tag = string.Empty;
            try
            {
                tag = (string)Items[pos + 1].Tag;
            }
            catch (ArgumentException)
            { }
            return tag;
        }
        /// <summary>
        /// returns the visible characters of the text
        /// before clipping occures.
        /// </summary>
        /// <param name="lvi"></param>
        /// <returns></returns>
        private int ItemTextCharsVisiable(ListViewItem lvi)
        {
            if (lvi == null)
                return -1;
            // MeasureText with ModifyString can write the clipped, ellipsised text into the string
            // passed to it, so a copy is measured to keep the row's text intact.
            string textout = string.Copy(lvi.Text);
            Font font = (m_bDisplayFonts) ? new Font(lvi.Font, lvi.Font.Style) : this.Font;
            // get the size of the text to draw using the passed font
            System.Drawing.SizeF sizeText
                = System.Windows.Forms.TextRenderer.MeasureText(
                    textout
                    , font
                    , new System.Drawing.Size(lvi.Bounds.Size.Width, 0)
                    , TextFormatFlags.EndEllipsis
                     | TextFormatFlags.ExpandTabs
                     | TextFormatFlags.ModifyString
                     | TextFormatFlags.SingleLine
                     );
            if (m_bDisplayFonts) font.Dispose();
            // An unchanged copy means nothing was clipped, giving -1; otherwise the result is the
            // position of the first NUL character in the changed copy.
            return (textout == lvi.Text) ? -1 : textout.IndexOf('\0');
        }

        /// <summary>
        /// Shortens a string with an ellipsis to fit nWidth pixels in one line of the list's font.
        /// A null string or a width below 1 is returned unchanged.
        /// </summary>
        private string CompactString(string str, int nWidth)
        {
            if (str == null || nWidth < 1)
                return str;
            // Measures a copy, since ModifyString can rewrite the string passed in; the shortened
            // copy is the result.
            string textout = string.Copy(str);
            // get the size of the text to draw using the passed font
            System.Drawing.SizeF sizeText
                = System.Windows.Forms.TextRenderer.MeasureText(
                    textout
                    , Font
                    , new System.Drawing.Size(nWidth, 0)
                    , TextFormatFlags.EndEllipsis
                     | TextFormatFlags.ExpandTabs
                     | TextFormatFlags.ModifyString
                     | TextFormatFlags.SingleLine
                     );
            return textout;
        }

        #endregion
        #endregion
        #region --[Event Handling]-----------------------------------------
        #region Owner Draw Events

        /// <summary>
        /// Owner draw for a row: background, selection frame, indented text in the style font, grey
        /// text for hidden elements, and an underline below the last row in Outline view.
        /// </summary>
        private void ElementsListView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            if (Items.Count == 0 || e.Item == null)
                return;
            Brush hiddenBrush = new SolidBrush(Color.FromKnownColor(KnownColor.GrayText));
            try
            {
                // shift the text over by the indent of the item
                int nIndent = e.Item.IndentCount * SmallImageList.ImageSize.Width;
                Rectangle rcText = e.Item.IndentCount > 0
                    ? new Rectangle(e.Bounds.Left + nIndent, e.Bounds.Y, e.Bounds.Width - nIndent - 1, e.Bounds.Height)
                    : new Rectangle(e.Bounds.Location, e.Bounds.Size);
                if (e.Bounds.Height > 0)
                {
                    if (e.Item.Selected)
                    {
                        LinearGradientBrush selectBrush = new LinearGradientBrush(
                            e.Bounds, Color.LightYellow, Color.FromArgb(255, 255, 192), LinearGradientMode.Vertical);
                        e.Graphics.FillRectangle(selectBrush, rcText);
                        // The frame is drawn 1 px inside the filled band at top and bottom so it
                        // stays within the row.
                        rcText.Inflate(0, -1);
                        e.Graphics.DrawRectangle(Pens.DarkBlue, rcText);
                    }
                    else
                        e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                }
                if (e.ItemIndex > -1)
                {
                    ListViewItem lvi = e.Item;
                    try
                    {
                        ProjectElement element = FindElement(lvi.Tag as string);
                        Font font = m_bDisplayFonts ? new Font(lvi.Font, lvi.Font.Style) : this.Font;
                        Brush textBrush = Brushes.Black;
                        if (element != null)
                        {
                            textBrush = element.Outline.Visiable ? Brushes.Black : hiddenBrush;
                            // Hidden elements keep their background but get no text while hidden
                            // rows are off.
                            if (!element.Outline.Visiable && !m_bShowHidden)
                                return;
                        }
                        // shorten the text until it fits
                        string textout = string.Copy(lvi.Text);
                        SizeF sizeText = e.Graphics.MeasureString(textout, font);
                        if (sizeText.Width > rcText.Width)
                        {
                            // Each pass drops five characters and adds "...", so after the first
                            // pass the old ellipsis is removed again and the net loss is two text
                            // characters; for example, a 17 character title becomes 15, then 13,
                            // and so on. It stops at 6 characters even if still too wide.
                            while (textout.Length > 6 && sizeText.Width > rcText.Width)
                            {
                                textout = textout.Substring(0, textout.Length - 5);
                                textout += "...";
                                sizeText = e.Graphics.MeasureString(textout, font);
                            }
                        }
                        e.Graphics.DrawString(textout, font, textBrush, rcText);
                        if (m_bDisplayFonts) font.Dispose();
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // A row whose drawing throws ArgumentOutOfRangeException is removed from
                        // the rows and the table.
                        RemoveItem(e.ItemIndex);
                    }
                    // underline the last item of the outline
                    if (m_eViewState == ViewStyle.Outline && Items.Count - 1 == e.ItemIndex)
                    {
                        Point ptStart = new Point(e.Bounds.Left, e.Bounds.Bottom);
                        Point ptEnd = new Point(e.Bounds.Right, e.Bounds.Bottom);
                        e.Graphics.DrawLine(Pens.DarkBlue, ptStart, ptEnd);
                    }
                }
            }
            catch (Exception)
            {
                MethodBase m = MethodBase.GetCurrentMethod();
            }
        }
        #endregion
        #region Context Menu Events

        /// <summary>
        /// Moves each selected element to the position of the row above it, all as one compound
        /// history step. It stops at the first element with no row above it; the finally block
        /// still closes the step.
        /// </summary>
        private void cmuOutlineMoveUp_Click(object sender, System.EventArgs e)
        {
            if (SelectedElements == null)
                return;
            try
            {
                Program.UI.SkipSelectChangeEvent = true;
                Program.Project.History.BeginCompoundDo();
                // SelectedElements is read again on each pass, and the Move handler changes the
                // selection, which clears the cached list between passes.
                for (int i = 0; i < SelectedElements.Count; i++)
                {
                    string sPrevId = PrevVisiableElement(SelectedElements[i]);
                    int nFrom = m_ProjectElements.IndexOf(FindElement(SelectedElements[i]));
                    int nTo = m_ProjectElements.IndexOf(FindElement(sPrevId));
                    if (nTo < 0)
                        return;
                    m_ProjectElements.Move(nFrom, nTo);
                }
            }
            finally
            {
                Program.Project.History.EndCompoundDo();
                Program.UI.SkipSelectChangeEvent = false;
            }
        }

        /// <summary>
        /// Same as moving up, but toward the row below. It walks the selection from last to first
        /// so the lowest selected element moves first.
        /// </summary>
        private void cmuOutlineMoveDown_Click(object sender, System.EventArgs e)
        {
            if (SelectedElements == null)
                return;
            try
            {
                Program.UI.SkipSelectChangeEvent = true;
                Program.Project.History.BeginCompoundDo();
                for (int i = SelectedElements.Count - 1; i >= 0; i--)
                {
                    string sNextId = NextVisiableElement(SelectedElements[i]);
                    int nFrom = m_ProjectElements.IndexOf(FindElement(SelectedElements[i]));
                    int nTo = m_ProjectElements.IndexOf(FindElement(sNextId));
                    if (nTo < 0)
                        return;
                    m_ProjectElements.Move(nFrom, nTo);
                }
            }
            finally
            {
                Program.Project.History.EndCompoundDo();
                Program.UI.SkipSelectChangeEvent = false;
            }
        }

        /// <summary>
        /// Excluding or including applies to all selected elements, decided by whether the first
        /// selected one is currently visible.
        /// </summary>
        private void cmuOutlineExclude_Click(object sender, System.EventArgs e)
        {
            if (SelectedElements == null)
                return;
            ProjectElement first = FindElement(SelectedElements[0]);
            Elements.Exclude(m_ProjectElements.Project, SelectedElements, first.Outline.Visiable);
        }

        /// <summary>
        /// Indent and outdent pass a step of +1 or -1 for all selected elements to
        /// Elements.SetIndent.
        /// </summary>
        private void cmuOutlineIndent_Click(object sender, System.EventArgs e)
        {
            if (SelectedElements == null)
                return;
            Elements.SetIndent(m_ProjectElements.Project, SelectedElements, 1);
        }

        private void cmuOutlineOutdent_Click(object sender, System.EventArgs e)
        {
            if (SelectedElements == null)
                return;
            Elements.SetIndent(m_ProjectElements.Project, SelectedElements, -1);
        }

        private void cmuUpdate_Click(object sender, System.EventArgs e)
        {
            if (SelectedElements == null)
                return;
            Elements.UpdateFromSrouce(SelectedElements);
        }

        /// <summary>
        /// Split needs exactly one selected element.
        /// </summary>
        private void cmuSplit_Click(object sender, System.EventArgs e)
        {
            if (SelectedElements == null || SelectedElements.Count != 1) return;
            ListViewItem lvi = SelectedItems[0];
            if (lvi == null) return;
            Elements.Split(Program.Project, FindElement((string)lvi.Tag));
        }

        /// <summary>
        /// Elements are passed in selection order; an id without an element adds a null entry.
        /// </summary>
        private void cmuMerge_Click(object sender, System.EventArgs e)
        {
            if (SelectedElements == null || SelectedElements.Count < 2) return;
            ArrayList arrMerge = new ArrayList();
            foreach (string element in SelectedElements)
                arrMerge.Add(FindElement(element));
            Elements.Merge(Program.Project, arrMerge);
        }

        /// <summary>
        /// Only Control alone counts: Ctrl+Shift or Ctrl+Alt combinations are ignored. N and 1, top
        /// row or keypad, go to ShortcutKeys; other keys fall through to the menu shortcuts.
        /// </summary>
        private void ElementsListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers != Keys.Control || ShortcutKeys == null || ReadOnly)
                return;
            switch (e.KeyCode)
            {
                case Keys.N:
                    ShortcutKeys(sender, e);
                    break;
                case Keys.D1:
                case Keys.NumPad1:
                    ShortcutKeys(sender, e);
                    break;
            }
        }

        private void cmuOutline_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            InitContextMenu(ref e);
        }

        /// <summary>
        /// Selection handling is suppressed while Elements.Delete removes rows. Its result is used
        /// as a row index to select afterwards, and a value out of range selects nothing.
        /// </summary>
        private void cmuOutlineDelete_Click(object sender, System.EventArgs e)
        {
            if (SelectedElements == null || SelectedElements.Count == 0) return;
            int elementSelected;
            try
            {
                m_bIgnoreSelChange = true;
                elementSelected = Elements.Delete(m_ProjectElements.Project, SelectedElements);
            }
            finally
            {
                m_bIgnoreSelChange = false;
            }
            if (elementSelected > -1 && elementSelected < Items.Count)
                Items[elementSelected].Selected = true;
        }
        #endregion
        #region List View Control Events

        private void ElementsListView_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, Globals.HelpPath, "MeridianHelp/TaskPane/ElementList.htm");
        }

        /// <summary>
        /// A left click on empty space clears the selection. A right click on an unselected row
        /// makes it the only selection so the menu acts on it; a right click inside an existing
        /// multi-selection keeps that selection.
        /// </summary>
        private void ElementsListView_MouseDown(object sender, MouseEventArgs e)
        {
            ListViewItem lvi;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    lvi = GetItemAt(e.X, e.Y);
                    if (lvi == null)
                        SelectedIndices.Clear();
                    break;
                case MouseButtons.Right:
                    lvi = GetItemAt(e.X, e.Y);
                    if (lvi != null && !SelectedItems.Contains(lvi))
                    {
                        SelectedItems.Clear();
                        lvi.Selected = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Flips the synchronize setting, shows it on the menu, and saves the settings at once.
        /// </summary>
        private void cmuSync_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.View.SyncDM = !Properties.Settings.Default.View.SyncDM;
            cmuSync.Checked = Properties.Settings.Default.View.SyncDM;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The three auto-number items pass the whole selection and one AutoNumberStyle to
        /// Elements.SetAutoNumberStyle.
        /// </summary>
        private void cmuAutoNumContinue_Click(object sender, EventArgs e)
        {
            Elements.SetAutoNumberStyle(m_ProjectElements, SelectedElements, ElementOutline.AutoNumberStyle.Continuous);
        }

        private void cmuAutoNumExclude_Click(object sender, EventArgs e)
        {
            Elements.SetAutoNumberStyle(m_ProjectElements, SelectedElements, ElementOutline.AutoNumberStyle.None);
        }

        private void cmuAutoNumRestart_Click(object sender, EventArgs e)
        {
            Elements.SetAutoNumberStyle(m_ProjectElements, SelectedElements, ElementOutline.AutoNumberStyle.Restart);
        }
        #endregion
        #region Story Board Menus
        private void muOpenSB_Click(object sender, EventArgs e)
        {
            if (SelectedElements == null || SelectedElements.Count == 0)
                return;
            Logic.Storyboard.Open(SelectedElements, this.m_ProjectElements);
        }

        /// <summary>
        /// Updates the storyboard from the selected elements, looked up by id in the project, then
        /// opens it.
        /// </summary>
        private void muUpdateSB_Click(object sender, EventArgs e)
        {
            if (SelectedElements == null)
                return;
            Logic.Storyboard.Update(
                FromIds(SelectedElements, this.m_ProjectElements.Project)
            );
            Logic.Storyboard.Open(SelectedElements, this.m_ProjectElements);
        }

        /// <summary>
        /// The storyboard is looked up by the first selected id; after it selects its elements the
        /// groups are rebuilt.
        /// </summary>
        private void muSelectEles_Click(object sender, EventArgs e)
        {
            if (SelectedElements == null || SelectedElements.Count == 0)
                return;
            Logic.Storyboard board = Program.Project.Storyboards[SelectedElements[0]];
            if (board == null)
                return;
            board.SelectElements(this.m_ProjectElements);
            UpdateList();
        }

        /// <summary>
        /// Makes a storyboard from the selected elements; UpdateList then rebuilds the groups so it
        /// appears in storyboard view.
        /// </summary>
        private void muNewSB_Click(object sender, EventArgs e)
        {
            if (SelectedElements == null)
                return;
            ElementCollection eles = FromIds(
                SelectedElements, this.m_ProjectElements.Project
            );
            Logic.Storyboard newsb =
                Program.Project.Storyboards.AddNew(eles, null);
            UpdateList();
        }

        private void cmuProperties_Click(object sender, EventArgs e)
        {
            if (SelectedElements == null || SelectedElements.Count == 0)
                return;
            ProjectElement element = FindElement(SelectedElements[0]);
            Elements.ShowProperties(element);
        }
        #endregion
        #region Timer Methods

        /// <summary>
        /// One-shot tick: the timer stops before the event, so it runs again only after another
        /// selection change.
        /// </summary>
        private void m_selectiontimer_Tick(object sender, EventArgs e)
        {
            m_selectiontimer.Stop();
            OnSelectedElementChanged();
        }
        #endregion
        #endregion 

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the menus, the tooltip and the image list created in
            // InitializeComponent.
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElementsListView));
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
            this.cmuUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmuSync = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cmuProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipListItem = new System.Windows.Forms.ToolTip(this.components);
            this.smallImages = new System.Windows.Forms.ImageList(this.components);
            this.colMain = new System.Windows.Forms.ColumnHeader();
            this.colHidden = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStoryboard = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.muOpenSB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.muNewSB = new System.Windows.Forms.ToolStripMenuItem();
            this.muUpdateSB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.muSelectEles = new System.Windows.Forms.ToolStripMenuItem();
            this.cmuOutline.SuspendLayout();
            this.contextMenuStoryboard.SuspendLayout();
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
            this.cmuUpdate,
            this.toolStripSeparator1,
            this.cmuSync,
            this.toolStripSeparator6,
            this.cmuProperties});
            this.cmuOutline.Name = "cmuOutline";
            this.cmuOutline.Size = new System.Drawing.Size(217, 292);
            this.cmuOutline.Opening += new System.ComponentModel.CancelEventHandler(this.cmuOutline_Opening);
            // 
            // cmuOutlineMoveUp
            // 
            this.cmuOutlineMoveUp.Name = "cmuOutlineMoveUp";
            this.cmuOutlineMoveUp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.cmuOutlineMoveUp.Size = new System.Drawing.Size(216, 22);
            this.cmuOutlineMoveUp.Text = "Move &Up";
            this.cmuOutlineMoveUp.Click += new System.EventHandler(this.cmuOutlineMoveUp_Click);
            // 
            // cmuOutlineMoveDown
            // 
            this.cmuOutlineMoveDown.Name = "cmuOutlineMoveDown";
            this.cmuOutlineMoveDown.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.cmuOutlineMoveDown.Size = new System.Drawing.Size(216, 22);
            this.cmuOutlineMoveDown.Text = "Move &Down";
            this.cmuOutlineMoveDown.Click += new System.EventHandler(this.cmuOutlineMoveDown_Click);
            // 
            // cmuOutlineIndent
            // 
            this.cmuOutlineIndent.Name = "cmuOutlineIndent";
            this.cmuOutlineIndent.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right)));
            this.cmuOutlineIndent.Size = new System.Drawing.Size(216, 22);
            this.cmuOutlineIndent.Text = "&Increase Indent";
            this.cmuOutlineIndent.Click += new System.EventHandler(this.cmuOutlineIndent_Click);
            // 
            // cmuOutlineOutdent
            // 
            this.cmuOutlineOutdent.Name = "cmuOutlineOutdent";
            this.cmuOutlineOutdent.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left)));
            this.cmuOutlineOutdent.Size = new System.Drawing.Size(216, 22);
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
            this.cmuAutoNumbering.Size = new System.Drawing.Size(216, 22);
            this.cmuAutoNumbering.Text = "Auto Numbering";
            // 
            // cmuAutoNumRestart
            // 
            this.cmuAutoNumRestart.Name = "cmuAutoNumRestart";
            this.cmuAutoNumRestart.Size = new System.Drawing.Size(125, 22);
            this.cmuAutoNumRestart.Text = "Restart At";
            this.cmuAutoNumRestart.Click += new System.EventHandler(this.cmuAutoNumRestart_Click);
            // 
            // cmuAutoNumContinue
            // 
            this.cmuAutoNumContinue.Name = "cmuAutoNumContinue";
            this.cmuAutoNumContinue.Size = new System.Drawing.Size(125, 22);
            this.cmuAutoNumContinue.Text = "Continue";
            this.cmuAutoNumContinue.Click += new System.EventHandler(this.cmuAutoNumContinue_Click);
            // 
            // cmuAutoNumExclude
            // 
            this.cmuAutoNumExclude.Name = "cmuAutoNumExclude";
            this.cmuAutoNumExclude.Size = new System.Drawing.Size(125, 22);
            this.cmuAutoNumExclude.Text = "Exclude";
            this.cmuAutoNumExclude.ToolTipText = "Exclude From Auto Numbering";
            this.cmuAutoNumExclude.Click += new System.EventHandler(this.cmuAutoNumExclude_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(213, 6);
            // 
            // cmuOutlineExclude
            // 
            this.cmuOutlineExclude.Name = "cmuOutlineExclude";
            this.cmuOutlineExclude.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.cmuOutlineExclude.Size = new System.Drawing.Size(216, 22);
            this.cmuOutlineExclude.Text = "E&xclude";
            this.cmuOutlineExclude.Click += new System.EventHandler(this.cmuOutlineExclude_Click);
            // 
            // cmuOutlineDelete
            // 
            this.cmuOutlineDelete.Name = "cmuOutlineDelete";
            this.cmuOutlineDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.cmuOutlineDelete.Size = new System.Drawing.Size(216, 22);
            this.cmuOutlineDelete.Text = "D&elete";
            this.cmuOutlineDelete.Click += new System.EventHandler(this.cmuOutlineDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(213, 6);
            // 
            // cmuSplit
            // 
            this.cmuSplit.Name = "cmuSplit";
            this.cmuSplit.Size = new System.Drawing.Size(216, 22);
            this.cmuSplit.Text = "S&plit";
            this.cmuSplit.ToolTipText = "Seperate element at current location";
            this.cmuSplit.Visible = false;
            this.cmuSplit.Click += new System.EventHandler(this.cmuSplit_Click);
            // 
            // cmuMerge
            // 
            this.cmuMerge.Name = "cmuMerge";
            this.cmuMerge.Size = new System.Drawing.Size(216, 22);
            this.cmuMerge.Text = "&Merge";
            this.cmuMerge.ToolTipText = "Merge selected elements";
            this.cmuMerge.Visible = false;
            this.cmuMerge.Click += new System.EventHandler(this.cmuMerge_Click);
            // 
            // cmuUpdate
            // 
            this.cmuUpdate.Name = "cmuUpdate";
            this.cmuUpdate.Size = new System.Drawing.Size(216, 22);
            this.cmuUpdate.Text = "&Update";
            this.cmuUpdate.Click += new System.EventHandler(this.cmuUpdate_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(213, 6);
            // 
            // cmuSync
            // 
            this.cmuSync.Name = "cmuSync";
            this.cmuSync.Size = new System.Drawing.Size(216, 22);
            this.cmuSync.Text = "&Synchronize";
            this.cmuSync.Click += new System.EventHandler(this.cmuSync_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(213, 6);
            // 
            // cmuProperties
            // 
            this.cmuProperties.Name = "cmuProperties";
            this.cmuProperties.Size = new System.Drawing.Size(216, 22);
            this.cmuProperties.Text = "&Properties";
            this.cmuProperties.ToolTipText = "Element Properties";
            this.cmuProperties.Click += new System.EventHandler(this.cmuProperties_Click);
            // 
            // toolTipListItem
            // 
            this.toolTipListItem.AutomaticDelay = 750;
            this.toolTipListItem.IsBalloon = true;
            // 
            // smallImages
            // 
            this.smallImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImages.ImageStream")));
            this.smallImages.TransparentColor = System.Drawing.Color.Transparent;
            this.smallImages.Images.SetKeyName(0, "smallImageHolder.bmp");
            // 
            // colMain
            // 
            this.colMain.Text = "Elements";
            // 
            // colHidden
            // 
            this.colHidden.Text = "Hidden";
            this.colHidden.Width = 0;
            // 
            // contextMenuStoryboard
            // 
            this.contextMenuStoryboard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.muOpenSB,
            this.toolStripSeparator4,
            this.muNewSB,
            this.muUpdateSB,
            this.toolStripSeparator5,
            this.muSelectEles});
            this.contextMenuStoryboard.Name = "contextMenuStrip1";
            this.contextMenuStoryboard.Size = new System.Drawing.Size(174, 104);
            // 
            // muOpenSB
            // 
            this.muOpenSB.Image = ((System.Drawing.Image)(resources.GetObject("muOpenSB.Image")));
            this.muOpenSB.ImageTransparentColor = System.Drawing.Color.Black;
            this.muOpenSB.Name = "muOpenSB";
            this.muOpenSB.Size = new System.Drawing.Size(173, 22);
            this.muOpenSB.Text = "&Open Storyboard";
            this.muOpenSB.ToolTipText = "Open Storyboard";
            this.muOpenSB.Click += new System.EventHandler(this.muOpenSB_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(170, 6);
            // 
            // muNewSB
            // 
            this.muNewSB.Image = ((System.Drawing.Image)(resources.GetObject("muNewSB.Image")));
            this.muNewSB.Name = "muNewSB";
            this.muNewSB.Size = new System.Drawing.Size(173, 22);
            this.muNewSB.Text = "&New Storyboard";
            this.muNewSB.ToolTipText = "New Storyboard from selected element(s)";
            this.muNewSB.Click += new System.EventHandler(this.muNewSB_Click);
            // 
            // muUpdateSB
            // 
            this.muUpdateSB.Image = ((System.Drawing.Image)(resources.GetObject("muUpdateSB.Image")));
            this.muUpdateSB.ImageTransparentColor = System.Drawing.Color.Black;
            this.muUpdateSB.Name = "muUpdateSB";
            this.muUpdateSB.Size = new System.Drawing.Size(173, 22);
            this.muUpdateSB.Text = "&Update Storyboard";
            this.muUpdateSB.ToolTipText = "Update Storyboard";
            this.muUpdateSB.Click += new System.EventHandler(this.muUpdateSB_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(170, 6);
            // 
            // muSelectEles
            // 
            this.muSelectEles.Image = ((System.Drawing.Image)(resources.GetObject("muSelectEles.Image")));
            this.muSelectEles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.muSelectEles.Name = "muSelectEles";
            this.muSelectEles.Size = new System.Drawing.Size(173, 22);
            this.muSelectEles.Text = "&Select Elements";
            this.muSelectEles.ToolTipText = "Select elements for storyboard";
            this.muSelectEles.Click += new System.EventHandler(this.muSelectEles_Click);
            // 
            // ElementsListView
            // 
            this.AllowDrop = true;
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colMain,
            this.colHidden});
            this.ContextMenuStrip = this.cmuOutline;
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FullRowSelect = true;
            this.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.OwnerDraw = true;
            this.Size = new System.Drawing.Size(144, 93);
            this.SmallImageList = this.smallImages;
            this.View = System.Windows.Forms.View.Details;
            this.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.ElementsListView_DrawItem);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ElementsListView_HelpRequested);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ElementsListView_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ElementsListView_MouseDown);
            this.cmuOutline.ResumeLayout(false);
            this.contextMenuStoryboard.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region --[Enumerations]---------------------------------------------------------
        /// <summary>
        /// Defines the valid view states of the list view
        /// </summary>
        public enum ViewStyle
        {
            /// <summary>
            /// Flat list in collection order with no groups; the only view that starts drags and
            /// underlines the last row.
            /// </summary>
            Outline,
            /// <summary>
            /// Rows grouped by element type name.
            /// </summary>
            GroupType,
            /// <summary>
            /// Rows grouped by storyboard, with fonts and hidden rows turned off and the storyboard
            /// menu in use.
            /// </summary>
            GroupStoryBoard
        }

        #endregion 
    }
}
