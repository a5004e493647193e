using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DalsaBex.Forms.ErrorMgmt;

namespace DalsaBex.Meridian.WinApp.UI.DocOutline
{
  /// <summary>
  /// Grid control class for the document outline.
  /// </summary>
  public class AttributesGrid : UserControl
  {
    #region Protected constants
    /// <summary>Gets or sets the maximum border size for x-values</summary>
    private const int X_BORDER = 8;
    /// <summary>Gets or sets the maximum border size for y-values</summary>
    private const int Y_BORDER = 4;
    #endregion

    #region Member variables

    /// <summary>Indicates if the grid is read-only</summary>
    bool m_bReadOnly = true;

    /// <summary>Indicates if the grid sorts the attributes</summary>
    bool m_bSort = false;

    /// <summary>Current selected outline item</summary>
    object m_oItem;

    /// <summary>Gets or sets the view data source</summary>
    ElementAttributeCollection m_attributes = null;

    /// <summary>Title bar label</summary>
    private System.Windows.Forms.Label txtTitleBar;

    /// <summary>Panel holding the attribute controls</summary>
    private System.Windows.Forms.Panel panelChildren;

    /// <summary>Required designer variable.</summary>
    private System.ComponentModel.IContainer components = null;

    #endregion Member variables

    #region Construction/destruction

    /// <summary>
    /// Initializes a new instance of the AttributesGrid class.
    /// </summary>
    public AttributesGrid()
    {
      // The designer builds panelChildren first; InitalizeForm with a null data source only clears
      // it, so the grid starts empty until DataSource is set.
      InitializeComponent();
      InitalizeForm();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Construction/destruction

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      this.txtTitleBar = new System.Windows.Forms.Label();
      this.panelChildren = new System.Windows.Forms.Panel();
      this.SuspendLayout();
      // 
      // txtTitleBar
      // 
      this.txtTitleBar.BackColor = System.Drawing.SystemColors.InactiveCaption;
      this.txtTitleBar.Dock = System.Windows.Forms.DockStyle.Top;
      this.txtTitleBar.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
      this.txtTitleBar.Location = new System.Drawing.Point(0, 0);
      this.txtTitleBar.Name = "txtTitleBar";
      this.txtTitleBar.Size = new System.Drawing.Size(150, 13);
      this.txtTitleBar.TabIndex = 0;
      this.txtTitleBar.Text = "Attributes";
      // 
      // panelChildren
      // 
      this.panelChildren.AutoScroll = true;
      this.panelChildren.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelChildren.Location = new System.Drawing.Point(0, 13);
      this.panelChildren.Name = "panelChildren";
      this.panelChildren.Size = new System.Drawing.Size(150, 137);
      this.panelChildren.TabIndex = 1;
      // 
      // AttributesGrid
      // 
      this.AllowDrop = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ControlDark;
      this.Controls.Add(this.panelChildren);
      this.Controls.Add(this.txtTitleBar);
      this.Name = "AttributesGrid";
      this.Leave += new System.EventHandler(this.AttributesGrid_Leave);
      this.Enter += new System.EventHandler(this.AttributesGrid_Enter);
      this.ResumeLayout(false);
    }

    #endregion Component Designer generated code

    #region Event handling

    /// <summary>
    /// Event arguments class for the <see cref="AttributeValueChangedHandler"/>.
    /// </summary>
    /// <remarks>The default parameter structure for event handlers has changed. 
    /// The event handling of Windows Forms uses delegates for event management. 
    /// The .NET Compact Framework does not support all delegate types, nor does 
    /// it support creating new delegate types. To maintain the degree of 
    /// consistency between the .NET Framework and the .NET Compact Framework, 
    /// all .NET Compact Framework controls that have events now use the pattern 
    /// described below.</remarks>
    public class AttributeValueChangedEventArgs : EventArgs
    {
      /// <summary>
      /// Gets or sets the name of the attribute.
      /// </summary>
      internal String AttributeName;
      /// <summary>
      /// Gets or sets the new value of the attribute.
      /// </summary>
      internal String NewValue;
      
      /// <summary>
      /// Initializes a new instance of the AttributeValueChangedEventArgs class.
      /// </summary>
      /// <param name="name">Name ot the attribute.</param>
      /// <param name="value">New value of the attribute.</param>
      internal AttributeValueChangedEventArgs(String name, String value)
      {
        AttributeName = name;
        NewValue = value;
      }
    }

    /// <summary>
    /// Defines the event handler delegate signature for the
    /// <see cref="AttributeValueChangedEvent"/> event.
    /// </summary>
    /// <param name="sender">Reference to the event sender.</param>
    /// <param name="e">Reference to the event arguments.</param>
    public delegate void AttributeValueChangedHandler(Object sender, AttributeValueChangedEventArgs e);

    /// <summary>
    /// The public event forwards to this private field so subscribers can be added and removed
    /// through the property while only this class raises it.
    /// </summary>
    private event AttributeValueChangedHandler m_evtAttrValueChanged;

    /// <summary>
    /// Occurs when the attribute value has been changed.
    /// </summary>
    [Category("Action")]
    [Description("Occurs when an the attribute value has been changed.")]
    public event AttributeValueChangedHandler AttributeValueChangedEvent
    {
      add
      {
        m_evtAttrValueChanged += value;
      }
      remove
      {
        m_evtAttrValueChanged -= value;
      }
    }

    #endregion Event handling

    #region Public properties

    /// <summary>
    /// Gets or sets a value indicating if the view is read-only.
    /// </summary>
    public bool ReadOnly
    {
      get
      {
        return m_bReadOnly;
      }
      set
      {
        m_bReadOnly = value;
      }
    }

    /// <summary>
    /// Gets or sets the view data source.
    /// </summary>
    public ElementAttributeCollection DataSource
    {
      get { return m_attributes; }
      set 
      { 
        m_attributes = value;
        // Rebuilding before reading keeps the controls matched to the new collection; UpdateData
        // then refills the values, and both do nothing when the value is null.
        InitalizeForm();
        UpdateData(false);
      }
    }
    
    /// <summary>
    /// Gets or sets the current item.
    /// </summary>
    public object CurrentItem
    {
      get
      {
        return m_oItem ;
      }
      set
      {
        // A count of one or less means no attribute rows were built yet, so they are created
        // before the new item's values are loaded.
        if (this.panelChildren.Controls.Count <= 1)
          this.InitalizeForm();
        m_oItem = value;
        UpdateData(false);
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether theattributes should be sorted.
    /// </summary>
    public bool Sort
    {
      get
      {
        return m_bSort;
      }
      set
      {
        m_bSort = value;
      }
    }

    #endregion Public properties

    #region Protected Methods


    /// <summary>
    /// Clears the form by removing lable value controls.
    /// </summary>
    protected void ClearForm()
    {
      // Suspend layout
      this.SuspendLayout();
      this.panelChildren.SuspendLayout();
      // Determine the number of controls
      Control c;
      // Walks backwards because removing a control shifts the indexes of those after it.
      for (int index = this.panelChildren.Controls.Count - 1; index > -1; index--)
      {
        try
        {
          c = this.panelChildren.Controls[index];
          // Only LabelValue rows are removed; any other child of the panel is kept.
          if (c != null && c is LabelValue)
            this.panelChildren.Controls.Remove(c);
        }
        catch (Exception)
        {
          System.Reflection.MethodBase oBase = System.Reflection.MethodInfo.GetCurrentMethod();
        }
      }
      this.panelChildren.ResumeLayout();
      this.panelChildren.PerformLayout();
      this.ResumeLayout();
    }

    /// <summary>
    /// Initalizes the form by adding the value label controls.
    /// </summary>
    protected void InitalizeForm()
    {
      this.SuspendLayout();
      this.panelChildren.SuspendLayout();
      try
      {
        // A null data source means no attributes, so the panel is emptied instead of rebuilt.
        if (m_attributes == null)
        {
          ClearForm();
          return;
        }

        int nChildren;
        int nCount;
        int i, x = 0;

        // Rows whose attribute no longer exists in the collection are removed first, walking
        // backwards so RemoveAt does not skip entries.
        nChildren = this.panelChildren.Controls.Count - 1;
        for (i = nChildren; i >= 0; i-- ) 
        {
          LabelValue o = this.panelChildren.Controls[i] as LabelValue;
          if (o != null && m_attributes.FirstOrDefault(a => a.Name == o.Name) == null)
            this.panelChildren.Controls.RemoveAt(i);
        }

        nCount = m_attributes.Count;
        x = X_BORDER;
        int y = Y_BORDER;
        // When the panel is scrolled, child locations are relative to the visible area, so the
        // start is shifted by the scroll offset to stack rows from the true top.
        if (this.panelChildren.VerticalScroll.Visible)
          y -= this.panelChildren.VerticalScroll.Value;

        // Each row is placed below the previous one; with a row height of 24 and a border of 4 the
        // rows start at y = 4, 32, 60 when unscrolled.
        for (i = 0; i < nCount; i++)
        {
          LabelValue lv = FindChildControl(m_attributes[i].Name);
          if (lv == null)
          {
            lv = AddControl(m_attributes[i], x, y);
            y += lv.Height + Y_BORDER;
          }
          else
          {
            // Make sure the binding does not get lost
            this.BindControl(lv, m_attributes[i]);
            // Only rows out of place are moved, which avoids needless layout changes.
            if (lv.Location.Y != y)
              lv.Location = new Point(lv.Location.X, y);
            y += lv.Height + Y_BORDER;
          }
        }
      }
      catch (Exception)
      {
      }
      finally
      {
        this.panelChildren.ResumeLayout();
        this.panelChildren.PerformLayout();
        this.ResumeLayout();
      }
    }

    /// <summary>
    /// Finds a chaild control.
    /// </summary>
    /// <param name="strName">Label caption of the child control to find.</param>
    /// <returns>The desired child control.</returns>
    protected LabelValue FindChildControl(String strName)
    {
      int nChildren = this.panelChildren.Controls.Count;

      for (int index = 0; index < nChildren; index++)
      {
        LabelValue lv = this.panelChildren.Controls[index] as LabelValue;
        if (lv != null && lv.Name == strName)
        {
          return lv;
        }
      }
      return null;
    }

    /// <summary>
    /// Adds a child control.
    /// </summary>
    /// <param name="item">Reference to the element attribute.</param>
    /// <param name="x">X-position of the control.</param>
    /// <param name="y">Y-position of the control.</param>
    /// <returns>Reference to the new label value control.</returns>
    protected LabelValue AddControl(ElementAttribute item, int x, int y)
    {
      // This width, reduced by the scrollbar, is computed but the size below uses the full width
      // minus the borders.
      int nWidth = this.Width - 2 * X_BORDER;
      if (this.panelChildren.VerticalScroll.Visible)
        nWidth -= SystemInformation.VerticalScrollBarWidth;
      LabelValue lv = new LabelValue();
      lv.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      lv.Location = new Point(x, y);
      lv.Name = item.Name;
      lv.ReadOnly = false;
      lv.Size = new System.Drawing.Size(this.Width - 2 * X_BORDER, 24);
      // The tab order follows insertion order because the count is taken before the control is
      // added.
      lv.TabIndex = this.panelChildren.Controls.Count;
      this.BindControl(lv, item);
      lv.ValueChangedEvent += new EventHandler(this.lvAttr_ValueChangedEvent);
      lv.Visible = true;
      this.panelChildren.Controls.Add(lv);
      return lv;
    }

    /// <summary>
    /// Binds a label-value control to an element attribute.
    /// </summary>
    /// <param name="lv"><see cref="LabelValue"/> control.</param>
    /// <param name="elementAttribute">The element attribute.</param>
    protected void BindControl(LabelValue lv, ElementAttribute elementAttribute)
    {
      lv.DataSource = elementAttribute;

      try
      {
        switch (elementAttribute.DataType)
        {
          // List rows are refilled on every bind so the choices match the current attribute.
          case ElementAttributeCollection.DataTypes.Choice:
            lv.Items.Clear();
            lv.Items.AddRange(elementAttribute.Choices.ToArray());
            break;
          case ElementAttributeCollection.DataTypes.Reference:
            // An empty reference shows the selection prompt and a null Tag, so a later comparison
            // sees no current value.
            if (elementAttribute.Value == null || elementAttribute.Value == String.Empty)
            {
              lv.Value = Properties.Resources.SelectElementPromptString;
              lv.Tag = null;
            }
            else
            {
              lv.Value = elementAttribute.FormatValue(Properties.Settings.Default.View.RefAttrDisplayPropertyName);
              lv.Tag = elementAttribute.Value;
            }
            // Handlers are removed before being added so repeated binds of the same row never
            // attach them twice.
            lv.LinkClicked -= new LinkLabelLinkClickedEventHandler(this.lvAttr_LinkClicked);
            lv.DragEnter -= new DragEventHandler(this.lvAttr_DragEnter);
            lv.DragDrop -= new DragEventHandler(this.lvAttr_DragDrop);
            lv.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lvAttr_LinkClicked);
            lv.DragEnter += new DragEventHandler(this.lvAttr_DragEnter);
            lv.DragDrop += new DragEventHandler(this.lvAttr_DragDrop);
            break;
        }
      }
      catch (Exception)
      {
        System.Reflection.MethodBase oBase = System.Reflection.MethodInfo.GetCurrentMethod();
      }
    }

    /// <summary>
    /// Loads the attributes into the view.
    /// </summary>
    /// <param name="bSaveAndValidate">Specifies if attributes should be updated (<b>true</b>) 
    /// or attributes should read to the UI (<b>false</b>).</param>
    protected void UpdateData(bool bSaveAndValidate)
    {
      if (m_attributes == null)
        return;

      // Only the read direction is handled; a true argument does nothing here.
      if (bSaveAndValidate == false)
      {
        try
        {
          foreach (ElementAttribute item in m_attributes)
          {
            // Rows are searched in this control's own Controls, matching on Caption rather than
            // Name.
            foreach (Control c in this.Controls)
            {
              try
              {
                if (c is LabelValue)
                {
                  LabelValue attr = (LabelValue)c;
                  if (attr.Caption != item.Name)
                    continue;
                  // An enabled row first writes back its pending edit before being rebound and
                  // refreshed from the new attribute.
                  if (attr.Enabled)
                    attr.UpdateData(true);
                  attr.DataSource = item;
                  attr.UpdateData(bSaveAndValidate);
                }
              }
              catch
              {
              }
            }
          }
        }
        catch (NullReferenceException ex)
        {
          Debug.WriteLine(ex.Message);
        }
      }
    }

    /// <summary>
    /// Called when an attribute value has been changed.
    /// </summary>
    /// <param name="lv"><see cref="LabelValue"/> control containing the attribute.</param>
    private void OnAttributeValueChanged(LabelValue lv)
    {
      if (this.m_evtAttrValueChanged != null)
        this.m_evtAttrValueChanged(lv, new AttributeValueChangedEventArgs(lv.Name, lv.Value));
    }

    #endregion Protected methods

    #region Control event handling

    private void AttributesGrid_Leave(object sender, EventArgs e)
    {
      this.txtTitleBar.BackColor = System.Drawing.SystemColors.InactiveCaption;
      this.txtTitleBar.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
    }

    private void AttributesGrid_Enter(object sender, EventArgs e)
    {
      this.txtTitleBar.BackColor = System.Drawing.SystemColors.ActiveCaption;
      this.txtTitleBar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
    }

    private void lvAttr_ValueChangedEvent(object sender, EventArgs e)
    {
      LabelValue lv = sender as LabelValue;
      if (lv == null)
        return;
      OnAttributeValueChanged(lv);
    }

    private void lvAttr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      LabelValue lv = sender as LabelValue;
      if (lv == null)
        return;

      // Get selection
      String strValue;
      String strText;
      // Every reference attribute of the element is collected by name so the selection dialog can
      // edit all of them at once.
      ProjectElement ele = (ProjectElement)this.DataSource.Parent;
      Dictionary<String, ElementCollection> dic = new Dictionary<string, ElementCollection>();
      foreach (ElementAttribute ea in m_attributes)
      {
        if (ea.DataType == ElementAttributeCollection.DataTypes.Reference)
        {
          // Store referenced elements
          try
          {
            dic.Add(ea.Name, ElementsListView.FromIds((ea.Value ?? String.Empty).Split(';'), ele.Project));
          }
          catch (NullReferenceException ex)
          {
            Debug.WriteLine(ex.Message);
          }
        }          
      }
      
      // A false result means the selection was cancelled, and no attribute is changed.
      if (Logic.Elements.SelectReference(ele, lv.Caption, ref dic) == false)
        return;

      foreach (ElementAttribute ea in m_attributes)
      {
        if (ea.DataType == ElementAttributeCollection.DataTypes.Reference)
        {
          lv = this.FindChildControl(ea.Name);
          // Set elements
          ElementCollection eles;
          if (!dic.TryGetValue(ea.Name, out eles))
            continue;
          strValue = eles == null ? null : eles.ToIdString();
          strText = eles == null ? null : eles.ToString();
          // Unchanged references are skipped, so only the attributes the dialog altered are
          // written and validated.
          if (strValue == (String)lv.Tag)
            continue;
          lv.Tag = strValue;
          lv.Value = String.IsNullOrEmpty(strText) ? Properties.Resources.SelectElementPromptString : strText;
          ea.Value = strValue;
          // Focus then Validate makes the row commit its value through its own validation path.
          lv.Focus();
          lv.Validate();
        }          
      }
    }

    private void lvAttr_DragEnter(object sender, DragEventArgs e)
    {
      // Verify that text is available
      if (e.Data.GetDataPresent(DataFormats.Text) || e.Data.GetDataPresent(typeof(List<String>)))
        e.Effect = DragDropEffects.Copy;
      else
        e.Effect = DragDropEffects.None;
    }

    private void lvAttr_DragDrop(object sender, DragEventArgs e)
    {
      String strValue = null;
      String strText = null;
      try
      {
        LabelValue lv = sender as LabelValue;
        if (lv != null && Program.Project != null)
        {
          if (e.Data.GetDataPresent(DataFormats.Text))
          {
            // A text drop always looks up the element with a null ID; when none is found a new
            // section is added without selecting it in the UI.
            ProjectElement mle = Program.Project.FindElement(null);
            if (mle == null)
            {
              Program.UI.SelectNewElements = false;
              mle = Program.Project.AddSection(null, -1);
              Program.UI.SelectNewElements = true;
              strValue = mle.ElementID;
              strText = mle.ToString();
              if (String.IsNullOrEmpty(strValue))
              {
                Errors.ReportMessage(Properties.Resources.ElementNotFoundString, Properties.Resources.ElementNotFoundTitleString, MessageBoxButtons.OK);
                return;
              }
            }
            else
            {
              strValue = mle.ElementID;
              strText = mle.ToString();
            }
          }
          else if (e.Data.GetDataPresent(typeof(List<String>)))
          {
            List<String> lst = (List<String>)e.Data.GetData(typeof(List<String>));
            ElementCollection mles = ElementsListView.FromIds(lst, Program.Project.Data);
            // An empty string stands in for a null Tag so the Contains test below cannot fail.
            String strCurrent = lv.Tag == null ? String.Empty : lv.Tag as String;
            // Remove self-reference
            for (int index = mles.Count - 1; index >= 0; index--)
            {
              // The element being edited and any element already in the field are dropped, so a
              // reference never points to itself or repeats.
              if (mles[index].ElementID == ((ProjectElement)this.DataSource.Parent).ElementID ||
                // If value already exists remove
                strCurrent.Contains(mles[index].ElementID))
                mles.RemoveAt(index);
            }
            strValue = mles.ToIdString();
            strText = mles.ToString();
          }

          // New IDs are appended with ';' and the shown names with a line break, keeping any
          // existing references.
          lv.Tag = string.IsNullOrEmpty(lv.Tag as String) ? strValue : (String)lv.Tag + ';' + strValue;
          lv.Value = string.IsNullOrEmpty(lv.Value) ? strText : lv.Value + "\r\n" + strText;
          // Reference rows commit through their own update; other rows raise the grid's change
          // event directly.
          if (lv.DataType == LabelValue.DataTypes.Reference)
            lv.UpdateData(true);
          else
            this.OnAttributeValueChanged(lv);
        }
      }
      catch (Exception)
      {
        System.Reflection.MethodBase oBase = System.Reflection.MethodInfo.GetCurrentMethod();
      }
    }
    #endregion Control event handling
  }
}
