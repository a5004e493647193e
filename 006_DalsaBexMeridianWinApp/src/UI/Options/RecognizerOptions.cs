/*
 * A WinForms control for editing a recognizer collection in a grid, with a scan-level combo box
 * and a prompt-before-scan checkbox. Setting Recognizers makes the collection the grid's data
 * source. The context menu and the Delete and Insert keys change the collection directly, then
 * have the binding re-read it. The grid's columns are built in code in the constructor, and the
 * Text column is stretched to fill whatever width the other columns, row headers and vertical
 * scroll bar leave. The checkbox is bound when the control is first created, to its options
 * dialog's settings or else to the default settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Reflection;

namespace DalsaBex.Meridian.WinApp.UI.Options
{
	public class RecognizerOptions : UserControl
	{
		#region Props and Fields

		#region Data

		/// <summary>
		/// Assigning null stores null without touching the grid, so the grid keeps its earlier data
		/// source while AddNew and DeleteSelected do nothing.
		/// </summary>
		[AttributeProvider( typeof( IListSource ) )]
		[Description( "Indicates the source of data for the control."), 
			  Category( "Data" ),
			  RefreshProperties( RefreshProperties.Repaint )]
		public RecognizerCollection Recognizers {
			get { return this.m_Recognizers; }
			set {
				this.m_Recognizers = value;
				if ( this.m_Recognizers != null )
					this.BindData();
			}
		}
		private RecognizerCollection m_Recognizers = null;

		#endregion

		#region Grid

		/// <summary>
		/// Each name is used both as the column name and as its DataPropertyName, so it must match
		/// a property of the bound items; SizeGrid and RecognizerOptions_Enter look columns up by
		/// these names.
		/// </summary>
		private const string TEXT_COL = "Text";
		private const string ELETYPE_COL = "ElementType";
		private const string RANK_COL = "ElementRank";
		private const string TYPE_COL = "RecognizerType";
		private const string ENABLED_COL = "Enabled";

		#endregion

		#region Scan Level

		/// <summary>
		/// The getter casts SelectedValue, which works because the constructor sets the combo's
		/// DataSource to the ScanLevels enum values; the setter selects by value equality against
		/// those items.
		/// </summary>
		public SettingsGeneral.ScanLevels ScanLevel {
			get { return (SettingsGeneral.ScanLevels)this.cbScanLevel.SelectedValue; }
			set { this.cbScanLevel.SelectedItem = value; }
		}

		#endregion

		#endregion

		#region Component Designer

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.cmuRecognizers = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.txtRecognizers = new System.Windows.Forms.Label();
			this.dgvRecognizers = new System.Windows.Forms.DataGridView();
			this.errorProvider = new System.Windows.Forms.ErrorProvider( this.components );
			this.cbScanLevel = new System.Windows.Forms.ComboBox();
			this.txtScanLevel = new System.Windows.Forms.Label();
			this.ckPromptOpts = new System.Windows.Forms.CheckBox();
			this.cmuRecognizers.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.dgvRecognizers ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).BeginInit();
			this.SuspendLayout();
			// 
			// cmuRecognizers
			// 
			this.cmuRecognizers.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.deleteToolStripMenuItem} );
			this.cmuRecognizers.Name = "cmuRecognizers";
			this.cmuRecognizers.Size = new System.Drawing.Size( 106, 48 );
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.Size = new System.Drawing.Size( 105, 22 );
			this.newToolStripMenuItem.Text = "&New";
			this.newToolStripMenuItem.Click += new System.EventHandler( this.newToolStripMenuItem_Click );
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size( 105, 22 );
			this.deleteToolStripMenuItem.Text = "&Delete";
			this.deleteToolStripMenuItem.Click += new System.EventHandler( this.deleteToolStripMenuItem_Click );
			// 
			// txtRecognizers
			// 
			this.txtRecognizers.AutoSize = true;
			this.txtRecognizers.Location = new System.Drawing.Point( -1, 38 );
			this.txtRecognizers.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
			this.txtRecognizers.Name = "txtRecognizers";
			this.txtRecognizers.Size = new System.Drawing.Size( 107, 13 );
			this.txtRecognizers.TabIndex = 2;
			this.txtRecognizers.Text = "Element Recognizers";
			// 
			// dgvRecognizers
			// 
			this.dgvRecognizers.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.dgvRecognizers.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dgvRecognizers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRecognizers.ContextMenuStrip = this.cmuRecognizers;
			this.dgvRecognizers.Location = new System.Drawing.Point( 0, 58 );
			this.dgvRecognizers.Margin = new System.Windows.Forms.Padding( 4 );
			this.dgvRecognizers.Name = "dgvRecognizers";
			this.dgvRecognizers.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dgvRecognizers.RowHeadersWidth = 20;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Blue;
			this.dgvRecognizers.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvRecognizers.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
			this.dgvRecognizers.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
			this.dgvRecognizers.RowTemplate.Height = 24;
			this.dgvRecognizers.Size = new System.Drawing.Size( 551, 311 );
			this.dgvRecognizers.TabIndex = 6;
			this.dgvRecognizers.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler( this.dgvRecognizers_DataError );
			this.dgvRecognizers.SizeChanged += new System.EventHandler( this.dgvRecognizers_SizeChanged );
			this.dgvRecognizers.KeyDown += new System.Windows.Forms.KeyEventHandler( this.dgvRecognizers_KeyDown );
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// cbScanLevel
			// 
			this.cbScanLevel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbScanLevel.FormattingEnabled = true;
			this.cbScanLevel.Location = new System.Drawing.Point( 243, 0 );
			this.cbScanLevel.Margin = new System.Windows.Forms.Padding( 4 );
			this.cbScanLevel.Name = "cbScanLevel";
			this.cbScanLevel.Size = new System.Drawing.Size( 160, 21 );
			this.cbScanLevel.TabIndex = 7;
			// 
			// txtScanLevel
			// 
			this.txtScanLevel.AutoSize = true;
			this.txtScanLevel.Location = new System.Drawing.Point( -1, 10 );
			this.txtScanLevel.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
			this.txtScanLevel.Name = "txtScanLevel";
			this.txtScanLevel.Size = new System.Drawing.Size( 119, 13 );
			this.txtScanLevel.TabIndex = 8;
			this.txtScanLevel.Text = "Recognize Elements As";
			// 
			// ckPromptOpts
			// 
			this.ckPromptOpts.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.ckPromptOpts.AutoSize = true;
			this.ckPromptOpts.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ckPromptOpts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ckPromptOpts.Location = new System.Drawing.Point( 59, 376 );
			this.ckPromptOpts.Margin = new System.Windows.Forms.Padding( 4 );
			this.ckPromptOpts.Name = "ckPromptOpts";
			this.ckPromptOpts.Size = new System.Drawing.Size( 187, 17 );
			this.ckPromptOpts.TabIndex = 9;
			this.ckPromptOpts.Text = "Prompt for options before scanning";
			this.ckPromptOpts.UseVisualStyleBackColor = true;
			// 
			// RecognizerOptions
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add( this.ckPromptOpts );
			this.Controls.Add( this.txtScanLevel );
			this.Controls.Add( this.cbScanLevel );
			this.Controls.Add( this.dgvRecognizers );
			this.Controls.Add( this.txtRecognizers );
			this.Margin = new System.Windows.Forms.Padding( 4 );
			this.Name = "RecognizerOptions";
			this.Size = new System.Drawing.Size( 555, 393 );
			this.Enter += new System.EventHandler( this.RecognizerOptions_Enter );
			this.cmuRecognizers.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.dgvRecognizers ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		/// <summary>
		/// Owns the context menu and error provider, so Dispose releases them with the control.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label txtRecognizers;
		private System.Windows.Forms.ContextMenuStrip cmuRecognizers;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.DataGridView dgvRecognizers;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.Label txtScanLevel;
		private System.Windows.Forms.ComboBox cbScanLevel;
		private CheckBox ckPromptOpts;

		#endregion

		/// <summary>
		/// The grid exists only after InitializeComponent, and InitGrid adds the columns
		/// afterwards; rows appear only once Recognizers is set.
		/// </summary>
		public RecognizerOptions()
		{
			this.InitializeComponent();
			FormattedDataGrid.FormatGridView(this.dgvRecognizers);

			this.InitGrid();

			this.cbScanLevel.DataSource = System.Enum.GetValues(typeof(SettingsGeneral.ScanLevels));
		}

		#region Actions

		/// <summary>
		/// A new item always goes to the end of the collection, whatever row is current.
		/// </summary>
		private void AddNew()
		{
			if ( this.m_Recognizers == null ) return;
			this.m_Recognizers.Add( new Recognizer( "New Recognizer" ) );
			this.RefreshGrid();
		}
		/// <summary>
		/// Relies on the grid's row index equalling the item's collection index; a row at or past
		/// Count, such as a trailing new row, has no item and is skipped.
		/// </summary>
		private void DeleteSelected()
		{
			if ( ( this.m_Recognizers == null )
				|| ( this.dgvRecognizers.CurrentRow == null )
				|| ( this.dgvRecognizers.CurrentRow.Index >= this.m_Recognizers.Count )
				|| ( this.dgvRecognizers.CurrentRow.Index < 0 ) )
				return;
			this.m_Recognizers.RemoveAt( this.dgvRecognizers.CurrentRow.Index );
			this.RefreshGrid();
		}
		private void RefreshGrid()
		{
			// The collection tells no binding of its changes, so the grid's rows are read again.
			( (CurrencyManager)this.dgvRecognizers.BindingContext[ this.m_Recognizers ] ).Refresh();
		}

		#endregion

		#region Data Grids

		/// <summary>
		/// The Element Type list comes from settings through UpdateElementTypes, the Rank list from
		/// the settings rankings matched on their Text member, and the Recognizer Type list from
		/// the RecognizerTypes enum values.
		/// </summary>
		private void InitGrid()
		{
			DataGridViewTextBoxColumn cTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			cTextColumn.DataPropertyName = TEXT_COL;
			cTextColumn.Name = TEXT_COL;
			cTextColumn.HeaderText = UI.Resources.RecognizerOptions.TextString;
			cTextColumn.ToolTipText = UI.Resources.RecognizerOptions.TextToolTipString;
			cTextColumn.DisplayIndex = 0;
			cTextColumn.Width = 100;

			DataGridViewComboBoxColumn cElementTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			cElementTypeColumn.DataPropertyName = ELETYPE_COL;
			cElementTypeColumn.Name = ELETYPE_COL;
			cElementTypeColumn.HeaderText = UI.Resources.RecognizerOptions.ElementTypeString;
			cElementTypeColumn.ToolTipText = UI.Resources.RecognizerOptions.ElementTypeToolTipString;
			cElementTypeColumn.DisplayIndex = 1;
			cElementTypeColumn.FlatStyle = FlatStyle.Flat;
			cElementTypeColumn.Width = 100;

			this.UpdateElementTypes( cElementTypeColumn );

			DataGridViewComboBoxColumn cElementRankColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			cElementRankColumn.DataPropertyName = RANK_COL;
			cElementRankColumn.ValueMember = TEXT_COL;
			cElementRankColumn.DisplayMember = TEXT_COL;
			cElementRankColumn.Name = RANK_COL;
			cElementRankColumn.HeaderText = UI.Resources.RecognizerOptions.ElementRankString;
			cElementRankColumn.ToolTipText = UI.Resources.RecognizerOptions.ElementRankToolTipsString;
			cElementRankColumn.DisplayIndex = 2;
			cElementRankColumn.FlatStyle = FlatStyle.Flat;
			cElementRankColumn.Width = 50;
			cElementRankColumn.Items.Clear();
			cElementRankColumn.Items.AddRange( DalsaBex.Meridian.WinApp.Properties.Settings.Default.General.Rankings.ToArray() );

			DataGridViewComboBoxColumn cRecognizerTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
			cRecognizerTypeColumn.DataPropertyName = TYPE_COL;
		    cRecognizerTypeColumn.Name = TYPE_COL;
		    cRecognizerTypeColumn.HeaderText = UI.Resources.RecognizerOptions.TypeString;
		    cRecognizerTypeColumn.ToolTipText = UI.Resources.RecognizerOptions.TypeToolTipString;
		    cRecognizerTypeColumn.DisplayIndex = 3;
			cRecognizerTypeColumn.FlatStyle = FlatStyle.Flat;
			cRecognizerTypeColumn.Width = 80;
			cRecognizerTypeColumn.DataSource = System.Enum.GetValues( typeof( Recognizer.RecognizerTypes ) );

		    DataGridViewCheckBoxColumn cEnabledColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		    cEnabledColumn.DataPropertyName = ENABLED_COL;
		    cEnabledColumn.Name = ENABLED_COL;
		    cEnabledColumn.HeaderText = UI.Resources.RecognizerOptions.EnabledString;
		    cEnabledColumn.ToolTipText = UI.Resources.RecognizerOptions.EnabledToolTipString;
		    cEnabledColumn.DisplayIndex = 4;
			cEnabledColumn.FlatStyle = FlatStyle.Flat;
			cEnabledColumn.Width = 30;

		    this.dgvRecognizers.Columns.AddRange( new DataGridViewColumn[] {
		    	cTextColumn,
		    	cElementTypeColumn,
		    	cElementRankColumn,
		    	cRecognizerTypeColumn,
		    	cEnabledColumn
		    } );

			// Hooks the scroll bar so the Text column is resized when it appears or disappears.
			InitGridEvents( this.dgvRecognizers );

			this.SizeGrid();
		}
		/// <summary>
		/// The Text column's own width is added back because GetColumnsWidth includes it. With
		/// width 551, visible columns 100+100+50+80+30 = 360, row headers 20, Text 100 and no
		/// scroll bar, Text becomes 551-360-20+100-0-3 = 268.
		/// </summary>
		private void SizeGrid()
		{
			if ( this.dgvRecognizers == null
				|| this.dgvRecognizers.Columns.Count == 0 ) return;
			int scrolSize = ( !this.IsScrolVisible( typeof( VScrollBar ) ) )
				? 0 : SystemInformation.VerticalScrollBarWidth;

			this.dgvRecognizers.Columns[ TEXT_COL ].Width =
				this.dgvRecognizers.Width
				- this.dgvRecognizers.Columns.GetColumnsWidth( DataGridViewElementStates.Visible )
				- this.dgvRecognizers.RowHeadersWidth
				+ this.dgvRecognizers.Columns[ TEXT_COL ].Width
				- scrolSize - 3;
		}
		/// <summary>
		/// Removing the handler before adding it keeps repeated calls from subscribing it twice.
		/// </summary>
		private void InitGridEvents( DataGridView dgv )
		{
			for ( int loop = 0; loop < dgv.Controls.Count; loop++ ) {
				if ( dgv.Controls[ loop ] is VScrollBar ) {
					((VScrollBar)dgv.Controls[ loop ]).VisibleChanged -= new EventHandler( this.dgv_VSVisibleChanged );
					((VScrollBar)dgv.Controls[ loop ]).VisibleChanged += new EventHandler( this.dgv_VSVisibleChanged );
				}
			}
		}
		/// <summary>
		/// Matches the exact type, not subclasses, and returns false when the grid has no such
		/// child.
		/// </summary>
		private bool IsScrolVisible( Type typeScrollBar )
		{
			for ( int loop = 0; loop < this.dgvRecognizers.Controls.Count; loop++ ) {
				if ( this.dgvRecognizers.Controls[ loop ].GetType() == typeScrollBar ) {
					return ( this.dgvRecognizers.Controls[ loop ].Visible );
				}
			}
			return false;
		}

		private void BindData()
		{
			if ( this.m_Recognizers == null ) return;
			this.dgvRecognizers.DataSource = this.m_Recognizers;
		}

		#endregion

		#region Control Event Handlers

		/// <summary>
		/// Binding happens here rather than in the constructor because FindForm only finds a form
		/// once the control is placed on one.
		/// </summary>
		protected override void OnCreateControl()
		{
			this.InitValues();
			base.OnCreateControl();
		}

		/// <summary>
		/// If the settings chain yields a null, the ArgumentNullException or NullReferenceException
		/// is caught and ignored, leaving the checkbox unbound.
		/// </summary>
		private void InitValues()
		{
			try {
				OptionsDlg parent = this.FindForm() as OptionsDlg;
				PromptForOptionsSettings results = parent != null
					? parent.Settings.PromptForOptions
					: DalsaBex.Meridian.WinApp.Properties.Settings.Default.PromptForOptions;
				if ( results != null )
					this.ckPromptOpts.DataBindings.Add( new Binding( "Checked", results, "Scan" ) );
			}
			catch ( ArgumentNullException ) {
				MethodBase current = MethodBase.GetCurrentMethod();
			}
			catch ( NullReferenceException ) { }
		}

		/// <summary>
		/// Handling the event with an empty body stops the grid from showing its default error
		/// dialog when a cell value cannot be shown or parsed.
		/// </summary>
		private void dgvRecognizers_DataError( object sender, DataGridViewDataErrorEventArgs e )
		{
		}

		private void dgvRecognizers_SizeChanged( object sender, EventArgs e )
		{
			this.SizeGrid();
		}

		private void newToolStripMenuItem_Click( object sender, EventArgs e )
		{
			this.AddNew();
		}

		private void deleteToolStripMenuItem_Click( object sender, EventArgs e )
		{
			this.DeleteSelected();
		}

		private void tpbAdd_Click( object sender, EventArgs e )
		{
			this.AddNew();
		}

		private void tpbDelete_Click( object sender, EventArgs e )
		{
			this.DeleteSelected();
		}

		private void dgvRecognizers_KeyDown( object sender, KeyEventArgs e )
		{
			switch ( e.KeyCode ) {
				case Keys.Delete:
					// The row is removed here, so the grid does not remove another one.
					this.DeleteSelected();
					// Marking the key handled stops the grid's own Delete handling from running
					// after the item is removed.
					e.Handled = true;
					break;
				case Keys.Insert:
					// Insert is not marked handled, so the key still reaches the grid.
					this.AddNew();
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// The element types are read again on each entry so that types changed elsewhere in the
		/// options appear in the combo lists.
		/// </summary>
		private void RecognizerOptions_Enter( object sender, EventArgs e )
		{
			this.UpdateElementTypes( this.dgvRecognizers.Columns[ ELETYPE_COL ] );
		}

		private void dgv_VSVisibleChanged( object sender, EventArgs e )
		{
			this.SizeGrid();
		}

		/// <summary>
		/// The list always starts with the default-type string, then the settings' types. A null
		/// column casts to null and is skipped, and a column of another type throws
		/// InvalidCastException, which is caught and ignored.
		/// </summary>
		private void UpdateElementTypes( DataGridViewColumn cElementTypeColumn )
		{
			try {
				DataGridViewComboBoxColumn cElementTypes = ( (DataGridViewComboBoxColumn)cElementTypeColumn );
				if ( WinApp.Properties.Settings.Default.ElementTypes != null && cElementTypes != null ) {
					cElementTypes.Items.Clear();
					cElementTypes.Items.Add( DalsaBex.Meridian.WinApp.Properties.Resources.DefaultTypeString );
					cElementTypes.Items.AddRange( DalsaBex.Meridian.WinApp.Properties.Settings.Default.ElementTypes.ToArray() );
				}
			}
			catch ( InvalidCastException ) {
				MethodBase current = MethodBase.GetCurrentMethod();
			}
		}
		#endregion
	}
}
