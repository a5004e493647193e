using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DalsaBex.Meridian.WinApp.Properties;

namespace DalsaBex.Meridian.WinApp.UI
{
    /// <summary>
    /// Extends TreeView Control to provide a choice of selection behaviors.
    /// </summary>
    [DesignerCategory("code")]
    public class MultiTreeView : TreeView
    {
        private const int TV_FIRST = 0x1100;
        private const int TVN_DELETEITEM = 0x10F7;
        private const int WM_NOTIFY = 0x4E;

        #region enum SelectionType
        public enum SelectionType
        {
            Single = 0,
            Any = 1,
            SameLevel = 2
        }
        #endregion

        private SelectionType m_MultiSelect = SelectionType.Single;
        private ArrayList m_arySelected;
        protected TreeNode m_firstNode;

        private TreeViewEventHandler m_onSelectionChanged;

        #region Constructor

        public MultiTreeView()
        {
            m_arySelected = new ArrayList();

            AllowDrop = true;
            BackColor = SystemColors.Window;
            // 
            // Setup MultiTreeView to
            // provide a similar behavior 
            // as Windows Explorer
            // 
            BorderStyle = BorderStyle.FixedSingle;
            ForeColor = SystemColors.WindowText;
            HideSelection = false;
            HotTracking = false;
            DrawMode = TreeViewDrawMode.OwnerDrawText;
        }

        #endregion

        #region Properties

        public SelectionType MultiSelect
        {
            get { return m_MultiSelect; }
            set { m_MultiSelect = value; }
        }

        public ArrayList SelectedItems
        {
            get { return m_arySelected; }
            set
            {
                // clear selected array then reassign
                m_arySelected.Clear();
                m_arySelected = value;

                // invalidate the control
                Invalidate();
            }
        }

        #endregion

        #region Events
        /*
         * Used SelectionChanged because TreeView already has an OnSelectItemChanged. 
         * I just didn't feel like formalizing my own delegate (add an override... new... whatever)
         */
        public event TreeViewEventHandler SelectionChanged
        {
            add { m_onSelectionChanged += value; }
            remove { m_onSelectionChanged -= value;}
        }

        #endregion
        
        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);

            // Equality means the modifier must be pressed alone; Ctrl+Shift counts as neither.
            bool ctrlKeyPressed = (Control.ModifierKeys == Keys.Control);
            bool shiftKeyPressed = (Control.ModifierKeys == Keys.Shift);
            
            if (m_MultiSelect != SelectionType.Single)
            {
                if (ctrlKeyPressed)
                {
                    // Ctrl-clicking a node that is already selected removes it from the set and
                    // cancels the native selection, so AfterSelect never runs for it.
                    if (m_arySelected.Contains(e.Node))
                    {
                        // cancel requested change
                        e.Cancel = true;

                        // remove node from the list; deselect
                        m_arySelected.Remove(e.Node);
                        if (m_onSelectionChanged != null) 
                            m_onSelectionChanged(this, new TreeViewEventArgs(e.Node));

                        return;
                    }
                }
            }            

            // this allows any new selection to set the first node of a future multiple selection
            if (!shiftKeyPressed)
                m_firstNode = e.Node;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            bool ctrlKeyPressed  = (m_MultiSelect != SelectionType.Single && Control.ModifierKeys == Keys.Control);
            bool shiftKeyPressed = (m_MultiSelect != SelectionType.Single && Control.ModifierKeys == Keys.Shift);
            
            // If the CTRL key is pressed, add individual nodes to the collection.
            // Do not add the node if:
            //          A) the node is already in the list, 
            //    or B) if MultiSelect is SameLevel and the node is not at the same level as the current last nodes in the collection
            if (ctrlKeyPressed)
            {
                // With SameLevel and an empty set IsSameLevel returns false, so a Ctrl selection
                // cannot start a set on its own.
                if (!m_arySelected.Contains(e.Node) &&
                    ((m_MultiSelect == SelectionType.SameLevel && IsSameLevel(e.Node)) ||
                    (m_MultiSelect == SelectionType.Any)))
                    m_arySelected.Add(e.Node);
            }
            // If the SHIFT key is pressed, this indicates we want to make a range select.
            else if (shiftKeyPressed && m_firstNode != null)
            {
                Queue traverseQueue = new Queue();

                // The range is worked out from the anchor; m_firstNode must already have been set
                // by an earlier selection.
                TreeNode TopNode = m_firstNode;
                TreeNode BottomNode = e.Node;

                // swap nodes if current node is below starting node
                if (TopNode.Bounds.Y > BottomNode.Bounds.Y)
                {
                    TreeNode tempNode = TopNode;
                    TopNode = BottomNode;
                    BottomNode = tempNode;
                }

                // The walk starts after the top end and stops before the bottom end, so only nodes
                // visible between them are taken; the clicked node is added after the loop.
                TreeNode IterNode = TopNode.NextVisibleNode;

                while ((IterNode != null) && (IterNode != BottomNode))
                {
                    // In SameLevel mode nodes between the ends count only if they share the
                    // anchor's level.
                    if (m_MultiSelect == SelectionType.Any ||
                        (m_MultiSelect == SelectionType.SameLevel && IsSameLevel(m_firstNode, IterNode)))
                        traverseQueue.Enqueue(IterNode);

                    IterNode = IterNode.NextVisibleNode;
                }

                // add the last node
                if (m_MultiSelect == SelectionType.Any ||
                    (m_MultiSelect == SelectionType.SameLevel && IsSameLevel(m_firstNode, e.Node)))
                    traverseQueue.Enqueue(e.Node);

                // The range is appended to what is already selected, with no check for duplicates.
                m_arySelected.AddRange(traverseQueue);
            }
            // This is a single selection.  
            // Clear the collection so that only the new Node gets selected.
            else
            {
                if (m_arySelected != null && m_arySelected.Count > 0)
                    m_arySelected.Clear();
                
                if (m_firstNode == null)
                    m_firstNode = e.Node;

                m_arySelected.Add(e.Node);
            }
            
            if (m_onSelectionChanged != null)
                m_onSelectionChanged(this, e);

            this.Invalidate();
            base.OnAfterSelect(e);
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            base.OnDrawNode(e);

            TreeNode node = e.Node;
            
            Rectangle r = new Rectangle(node.Bounds.Location, node.Bounds.Size);

            // A node whose bounds sit at (0,0) is taken to have no on-screen position and is not
            // drawn.
            if (r.Left == 0 && r.Top == 0) return; // do not paint
            
            bool selected = m_arySelected.Contains(node);

            // Selection highlight comes from the shared list, not the native state, so several
            // nodes can be drawn as selected.
            SolidBrush brushBk = selected ? new SolidBrush(SystemColors.Highlight) 
                                                          : new SolidBrush(BackColor);

            SizeF textSize = e.Graphics.MeasureString(node.Text, Font);

            // Text size is rounded up so the background covers the full measured text.
            textSize.Width = (float)Math.Ceiling(textSize.Width);
            textSize.Height = (float)Math.Ceiling(textSize.Height);

            RectangleF r2 = new RectangleF(r.Left, r.Top,
                                           textSize.Width, r.Height - 1);

            e.Graphics.FillRectangle(brushBk, r2);

            Color clrForeground = selected ? SystemColors.HighlightText
                                                       : node.ForeColor;

            // A node with no colour of its own uses the tree's ForeColor.
            if (clrForeground == Color.Empty) clrForeground = ForeColor;

            SolidBrush brushFore = new SolidBrush(clrForeground);
            
            e.Graphics.DrawString(node.Text, Font, brushFore, r2);

            // The dashed frame marks the native SelectedNode, the one that has focus, inside the
            // set.
            if ((object) node == (object) SelectedNode)
            {
                Color clrRectangle = selected ? SystemColors.HighlightText
                                                          : SystemColors.Highlight;

                Pen p = new Pen(clrRectangle);
                p.DashStyle = DashStyle.Dash;
                p.DashPattern = new float[] {1, 1, 1, 1};

                Rectangle r3 = new Rectangle((int) r2.Left, (int) r2.Top,
                                             (int) r2.Width - 1, (int) r2.Height);
                
                e.Graphics.DrawRectangle(p, r3);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Only right clicks are handled here; all other buttons return without calling the
            // base method.
            if (e.Button != MouseButtons.Right) 
                return;
            
            TreeNode selNode = GetNodeAt(e.Location);
            if (selNode == null) 
                return;
            
            // 
            // if current node is inside selected list,
            // don't change selected node
            // 
            if (SelectedItems.Contains(selNode)) 
                return;
            
            // 
            // The OnMouseClick method raises the MouseClick method. 
            // If not overridden, the standard Windows TreeView behavior 
            // will set the SelectedNode. By setting the SelectedNode, 
            // it will cause the _First_ node in the Windows TreeView's 
            // highlighted collection to become selected. This behavior 
            // is okay for a SINGLE selection tree view.  But causes 
            // problems when multiselect is true.
            // 
            SelectedNode = selNode;
            base.OnMouseClick(e);
        }

        protected bool IsSameLevel(TreeNode treeNode)
        {
            // With nothing selected no node counts as being on the same level.
            if (m_arySelected.Count == 0) return false;
            // Compares against the first selected node, so the first item sets the level for the
            // whole set.
            return IsSameLevel((TreeNode) m_arySelected[0], treeNode);
        }

        protected bool IsSameLevel(TreeNode treeNodeA, TreeNode treeNodeB)
        {
            return treeNodeA.Level == treeNodeB.Level;
        }
    }
}
