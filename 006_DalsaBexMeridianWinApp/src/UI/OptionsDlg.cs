/*
 * A modal options form shows five settings pages one at a time, each chosen from a list on the
 * left. Each list item's Tag holds its page panel, and each panel's Tag holds a help topic path,
 * so selection, visibility and help all work through the item index. On load, the page controls
 * are filled from the Settings object, which must be assigned before the dialog opens. OK and
 * Apply copy the page values back, save them and raise Apply to subscribers. Under a trial license
 * the pages and the saving buttons are disabled.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;

using DalsaBex.Meridian;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.Meridian.WinApp.UI.Options;

namespace DalsaBex.Meridian.WinApp.UI
{
  /// <summary>
  /// Summary description for OptionsDlg.
  /// </summary>
  internal class OptionsDlg : Form
  {
    private System.Windows.Forms.Button pbHelp;
    private System.Windows.Forms.Button pbOK;
    private System.Windows.Forms.Button pbApply;
    private System.Windows.Forms.Button pbCancel;
    private System.Windows.Forms.ToolTip toolTips;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.ListView lvOptions;
    private System.Windows.Forms.Panel pnlGeneral;
    private System.Windows.Forms.Panel pnlRecognizers;
    private System.Windows.Forms.Panel pnlView;
    private System.Windows.Forms.Panel pnlElements;
    private System.Windows.Forms.Panel pnlAttributes;
    private System.Windows.Forms.GroupBox gbSeperator;
    private DalsaBex.Meridian.WinApp.UI.Options.ViewOptions viewOptions;
    private DalsaBex.Meridian.WinApp.UI.Options.RecognizerOptions recognizerOptions;
    private DalsaBex.Meridian.WinApp.UI.Options.ElementOptions elementOptions;
    private DalsaBex.Meridian.WinApp.UI.Options.AttributesOptions attributesOptions;
    private DalsaBex.Meridian.WinApp.UI.Options.GeneralOptions generalOptions;

    /// <summary>
    /// Members follow the order of the list items added in InitializeComponent, so a value cast to
    /// int is the list index: General is 0 and Attributes is 4.
    /// </summary>
    public enum ViewTab
    {
      General,
      View,
      Recognizers,
      ElementTypes,
      Attributes
    }

    /// <summary>
    /// Holds the settings being edited. It is read on load and written on every save, so the caller
    /// sets it through Settings before showing the form.
    /// </summary>
    private DalsaBex.Meridian.WinApp.Properties.Settings m_Settings;
    private ArrayList m_Styles = new ArrayList();

    private System.ComponentModel.IContainer components = null;

		public delegate void ApplyHandler(object sender, bool bChanges);

    /// <summary>
    /// Backing delegate for the Apply event; it is null while no handler is subscribed.
    /// </summary>
    private ApplyHandler af;

    internal OptionsDlg()
    {
      this.elementOptions = new DalsaBex.Meridian.WinApp.UI.Options.ElementOptions();
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      CancelButton = pbCancel;
      AcceptButton = pbOK;
      // Help topic paths are stored on the panels so pbHelp_Click can reach them through the
      // selected list item's Tag.
      pnlGeneral.Tag = "/MeridianHelp/Options/General.htm";
      pnlView.Tag = "/MeridianHelp/Options/View.htm";
      pnlRecognizers.Tag = "/MeridianHelp/Options/Scan.htm";
      pnlElements.Tag = "/MeridianHelp/Options/Elements.htm";
      pnlAttributes.Tag = "/MeridianHelp/Options/Attributes.htm";
      // With a trial license nothing can be saved: OK and Apply are disabled and every page is
      // read-only, which leaves only Cancel and Help usable.
      if (Program.License.IsTrial)
      {
        pbOK.Enabled = false;
        pbApply.Enabled = false;
        pnlGeneral.Enabled = pnlView.Enabled = pnlRecognizers.Enabled = pnlElements.Enabled = pnlAttributes.Enabled = false;
      }
    }

    internal DalsaBex.Meridian.WinApp.Properties.Settings Settings { get { return m_Settings; } set { m_Settings = value; } }
    internal ArrayList Styles { get { return m_Styles; } set { m_Styles = value; } }

	public ViewTab ActiveTab
	{
	  get
	  {
	    // Reading this with no item selected throws, since SelectedIndices is then empty.
	    return (ViewTab)lvOptions.SelectedIndices[0];
	  }
	  set
	  {
	    int Idx;
	    switch (value)
	    {
	      case ViewTab.General:
	      case ViewTab.View:
	      case ViewTab.Recognizers:
	      case ViewTab.ElementTypes:
	      case ViewTab.Attributes:
		    Idx = (int)value;
		    break;
	      default: Idx = (int)value;
		    break;
	    }
	    // Selecting the item raises SelectedIndexChanged, which shows the matching panel; a value
	    // outside 0 to 4 throws from Items.
	    lvOptions.Items[Idx].Selected = true;
	  }
	}

    /// <summary>
    /// The accessors update the delegate with a compare-and-swap loop. If another thread replaced
    /// the field between the read and the exchange, CompareExchange returns the newer delegate and
    /// the combine or remove is retried on it.
    /// </summary>
    public event ApplyHandler Apply
    {
      add
      {
        ApplyHandler af = this.af;
        ApplyHandler af2;
        do
        {
          af2 = af;
          ApplyHandler value2 = (ApplyHandler)Delegate.Combine(af2, value);
          af = Interlocked.CompareExchange(ref this.af, value2, af2);
        } while (af != af2);
      }
      remove
      {
        ApplyHandler af = this.af;
        ApplyHandler af2;
        do
        {
          af2 = af;
          ApplyHandler value2 = (ApplyHandler)Delegate.Remove(af2, value);
          af = Interlocked.CompareExchange(ref this.af, value2, af2);
        } while (af != af2);
      }
    }

    protected virtual void OnApply(bool bChanges)
    {
	  try
	  {
        // The delegate is copied to a local so a handler removed on another thread between the
        // null check and the call cannot leave a null to invoke.
        ApplyHandler af = this.af;
        if (af != null)
          af(this, bChanges);
	  }
	  catch (Exception) {
        MethodBase cm = MethodInfo.GetCurrentMethod();
      }
    }

    /// <summary>
    /// Pushes the current settings into each page control. It throws when Settings was not
    /// assigned, and OptionsDlg_Load turns that into a reported message.
    /// </summary>
    private void InitValues()
    {
      if (m_Settings == null)
        throw new ArgumentException("Setting class not initalized.  Set the property before opening the dialog.");

      this.generalOptions.GeneralSettings = m_Settings.General;
      this.viewOptions.ViewSettings       = m_Settings.View;
      this.recognizerOptions.Recognizers  = m_Settings.Recognizers;
      this.recognizerOptions.ScanLevel    = m_Settings.General.ScanLevel;
      // Styles come from Program.Styles, not from this form's Styles property.
      this.elementOptions.Styles          = Program.Styles;
      this.elementOptions.ElementsTypes   = m_Settings.ElementTypes;
      this.attributesOptions.ElementAttributes = m_Settings.Attributes;
    }

    /// <summary>
    /// Copies each page's values back into m_Settings, persists them, then notifies Apply listeners
    /// with true. It returns true whenever it reaches the end.
    /// </summary>
    private bool SaveChanges()
    {
      m_Settings.General = this.generalOptions.GeneralSettings;
      m_Settings.View    = this.viewOptions.ViewSettings;
      m_Settings.Recognizers = this.recognizerOptions.Recognizers;
      // ScanLevel is written after General is replaced, so the scan page's value overrides the one
      // carried by the general page.
      m_Settings.General.ScanLevel = this.recognizerOptions.ScanLevel;
      m_Settings.ElementTypes      = this.elementOptions.ElementsTypes;
      m_Settings.Attributes        = this.attributesOptions.ElementAttributes;
      m_Settings.Save();
	  try
	  {
        OnApply(true);
	  }
	  catch (Exception) {
        MethodBase cm = MethodInfo.GetCurrentMethod();
      }
      return true;
    }

    private void OptionsDlg_Load(object sender, EventArgs e)
    {
      try
      {
        InitValues();
      }
      catch (Exception Ex)
      {
        Errors.ReportMessage(Ex.Message, this.GetType().Assembly);
      }
    }

    private void pbOK_Click(object sender, EventArgs e)
    {
      try
      {
        if (!SaveChanges())
		  return;
        // Setting DialogResult before Close makes ShowDialog return OK to the caller.
        DialogResult = DialogResult.OK;
		Close();
      }
      catch (Exception) {
        MethodBase cm = MethodInfo.GetCurrentMethod();
      }
    }

    /// <summary>
    /// Saves without closing, so the dialog stays open and raises Apply on each click.
    /// </summary>
    private void pbApply_Click(object sender, System.EventArgs e)
    {
      SaveChanges();
    }

    private void AdminOptionsDlg_Validating(object sender, CancelEventArgs e)
    {
    }

    private void pbHelp_Click(object sender, System.EventArgs e)
    {
       // The item's Tag is a Panel whose Tag is the topic path set in the constructor.
       Help.ShowHelp(this, Globals.HelpPath, HelpNavigator.Topic, 
                     (String)((Panel)lvOptions.SelectedItems[0].Tag).Tag);
    }

    private void lvOptions_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // When the selection moves, the list first clears the old item with nothing selected;
      // returning here leaves the panels as they are until the new item is selected.
      if (lvOptions.SelectedIndices.Count == 0)
        return;

      Panel pnl;
      int SelIdx = lvOptions.SelectedIndices[0];
      // Every page panel shares one location, and all but the selected item's panel are hidden, so
      // exactly one page shows.
      foreach (ListViewItem item in lvOptions.Items)
      {
        pnl = (Panel)item.Tag;
        pnl.Visible = item.Index == SelIdx;
      }
    }

    /// Clean up any resources being used.
    protected override void Dispose(bool disposing)
    {
      // Designer components such as the tooltip and error provider are released only on explicit
      // disposal.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("General");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("View");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("Scan");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("Element Types");
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("Attributes");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDlg));
            this.pbHelp = new System.Windows.Forms.Button();
            this.pbOK = new System.Windows.Forms.Button();
            this.pbApply = new System.Windows.Forms.Button();
            this.pbCancel = new System.Windows.Forms.Button();
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lvOptions = new System.Windows.Forms.ListView();
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.generalOptions = new DalsaBex.Meridian.WinApp.UI.Options.GeneralOptions();
            this.pnlView = new System.Windows.Forms.Panel();
            this.viewOptions = new DalsaBex.Meridian.WinApp.UI.Options.ViewOptions();
            this.pnlRecognizers = new System.Windows.Forms.Panel();
            this.recognizerOptions = new DalsaBex.Meridian.WinApp.UI.Options.RecognizerOptions();
            this.pnlElements = new System.Windows.Forms.Panel();
            this.elementOptions = new DalsaBex.Meridian.WinApp.UI.Options.ElementOptions();
            this.pnlAttributes = new System.Windows.Forms.Panel();
            this.attributesOptions = new DalsaBex.Meridian.WinApp.UI.Options.AttributesOptions();
            this.gbSeperator = new System.Windows.Forms.GroupBox();
            this.pnlGeneral.SuspendLayout();
            this.pnlView.SuspendLayout();
            this.pnlRecognizers.SuspendLayout();
            this.pnlElements.SuspendLayout();
            this.pnlAttributes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // pbHelp
            this.pbHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbHelp.Location = new System.Drawing.Point(9, 398);
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.Size = new System.Drawing.Size(75, 23);
            this.pbHelp.TabIndex = 7;
            this.pbHelp.Text = "&Help";
            this.pbHelp.Click += new System.EventHandler(this.pbHelp_Click);
            // pbOK
            this.pbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbOK.Location = new System.Drawing.Point(584, 398);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 23);
            this.pbOK.TabIndex = 4;
            this.pbOK.Text = "&OK";
            this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
            // pbApply
            this.pbApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbApply.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbApply.Location = new System.Drawing.Point(504, 398);
            this.pbApply.Name = "pbApply";
            this.pbApply.Size = new System.Drawing.Size(75, 23);
            this.pbApply.TabIndex = 5;
            this.pbApply.Text = "&Apply";
            this.pbApply.Click += new System.EventHandler(this.pbApply_Click);
            // pbCancel
            this.pbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pbCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbCancel.Location = new System.Drawing.Point(424, 398);
            this.pbCancel.Name = "pbCancel";
            this.pbCancel.Size = new System.Drawing.Size(75, 23);
            this.pbCancel.TabIndex = 6;
            this.pbCancel.Text = "&Cancel";
            // errorProvider
            this.errorProvider.ContainerControl = this;
            this.errorProvider.DataMember = "";
            // lvOptions
            this.lvOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvOptions.HideSelection = false;
            listViewItem6.Tag = this.pnlGeneral;
            listViewItem6.ToolTipText = "General Options";
            listViewItem7.Tag = this.pnlView;
            listViewItem7.ToolTipText = "View Options";
            listViewItem8.Tag = this.pnlRecognizers;
            listViewItem8.ToolTipText = "Scan Options";
            listViewItem9.Tag = this.pnlElements;
            listViewItem9.ToolTipText = "Element Type Definitions";
            listViewItem10.Tag = this.pnlAttributes;
            listViewItem10.ToolTipText = "Element Attribute Definitions";
            this.lvOptions.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10});
            this.lvOptions.Location = new System.Drawing.Point(13, 13);
            this.lvOptions.MultiSelect = false;
            this.lvOptions.Name = "lvOptions";
            this.lvOptions.Size = new System.Drawing.Size(128, 379);
            this.lvOptions.TabIndex = 9;
            this.lvOptions.UseCompatibleStateImageBehavior = false;
            this.lvOptions.View = System.Windows.Forms.View.List;
            this.lvOptions.SelectedIndexChanged += new System.EventHandler(this.lvOptions_SelectedIndexChanged);
            // pnlGeneral
            this.pnlGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGeneral.Controls.Add(this.generalOptions);
            this.pnlGeneral.Location = new System.Drawing.Point(148, 13);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new System.Drawing.Size(519, 379);
            this.pnlGeneral.TabIndex = 11;
            this.pnlGeneral.Visible = false;
            // generalOptions
            this.generalOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalOptions.Location = new System.Drawing.Point(0, 0);
            this.generalOptions.Name = "generalOptions";
            this.generalOptions.Size = new System.Drawing.Size(519, 379);
            this.generalOptions.TabIndex = 0;
            // pnlView
            this.pnlView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlView.Controls.Add(this.viewOptions);
            this.pnlView.Location = new System.Drawing.Point(148, 13);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(519, 379);
            this.pnlView.TabIndex = 12;
            this.pnlView.Visible = false;
            // viewOptions
            this.viewOptions.BackColor = System.Drawing.SystemColors.Control;
            this.viewOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewOptions.Location = new System.Drawing.Point(0, 0);
            this.viewOptions.Name = "viewOptions";
            this.viewOptions.Size = new System.Drawing.Size(519, 379);
            this.viewOptions.TabIndex = 0;
            this.viewOptions.ViewSettings = null;
            // pnlRecognizers
            this.pnlRecognizers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRecognizers.Controls.Add(this.recognizerOptions);
            this.pnlRecognizers.Location = new System.Drawing.Point(148, 13);
            this.pnlRecognizers.Name = "pnlRecognizers";
            this.pnlRecognizers.Size = new System.Drawing.Size(519, 379);
            this.pnlRecognizers.TabIndex = 13;
            this.pnlRecognizers.Visible = false;
            // recognizerOptions
            this.recognizerOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recognizerOptions.Location = new System.Drawing.Point(0, 0);
            this.recognizerOptions.Name = "recognizerOptions";
            this.recognizerOptions.Recognizers = null;
            this.recognizerOptions.ScanLevel = Meridian.SettingsGeneral.ScanLevels.Equal;
            this.recognizerOptions.Size = new System.Drawing.Size(519, 379);
            this.recognizerOptions.TabIndex = 0;
            // pnlElements
            this.pnlElements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlElements.Controls.Add(this.elementOptions);
            this.pnlElements.Location = new System.Drawing.Point(148, 13);
            this.pnlElements.Name = "pnlElements";
            this.pnlElements.Size = new System.Drawing.Size(519, 379);
            this.pnlElements.TabIndex = 16;
            this.pnlElements.Visible = false;
            // elementOptions
            this.elementOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementOptions.Location = new System.Drawing.Point(0, 0);
            this.elementOptions.Name = "elementOptions";
            this.elementOptions.Size = new System.Drawing.Size(519, 379);
            this.elementOptions.TabIndex = 0;
            // pnlAttributes
            this.pnlAttributes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAttributes.Controls.Add(this.attributesOptions);
            this.pnlAttributes.Location = new System.Drawing.Point(148, 13);
            this.pnlAttributes.Name = "pnlAttributes";
            this.pnlAttributes.Size = new System.Drawing.Size(519, 379);
            this.pnlAttributes.TabIndex = 15;
            this.pnlAttributes.Visible = false;
            // attributesOptions
            this.attributesOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attributesOptions.ElementAttributes = null;
            this.attributesOptions.Location = new System.Drawing.Point(0, 0);
            this.attributesOptions.Name = "attributesOptions";
            this.attributesOptions.Size = new System.Drawing.Size(519, 379);
            this.attributesOptions.TabIndex = 0;
            // gbSeperator
            this.gbSeperator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSeperator.Location = new System.Drawing.Point(148, 385);
            this.gbSeperator.Name = "gbSeperator";
            this.gbSeperator.Size = new System.Drawing.Size(520, 8);
            this.gbSeperator.TabIndex = 17;
            this.gbSeperator.TabStop = false;
            // OptionsDlg
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 433);
            this.Controls.Add(this.pnlGeneral);
            this.Controls.Add(this.pnlAttributes);
            this.Controls.Add(this.pnlElements);
            this.Controls.Add(this.pnlRecognizers);
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.gbSeperator);
            this.Controls.Add(this.lvOptions);
            this.Controls.Add(this.pbHelp);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.pbApply);
            this.Controls.Add(this.pbCancel);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(576, 400);
            this.Name = "OptionsDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.OptionsDlg_Load);
            this.pnlGeneral.ResumeLayout(false);
            this.pnlView.ResumeLayout(false);
            this.pnlRecognizers.ResumeLayout(false);
            this.pnlElements.ResumeLayout(false);
            this.pnlAttributes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion

  }
}
