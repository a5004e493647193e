/*
 * Lets the user pick, type or delete view names of a TableLayoutManager. The caller sets Layouts
 * and SelectedLayout before showing the dialog, and Load fills the list from Layouts. Each change
 * to the list or the name box goes through UpdateButtons, so OK needs a non-blank name and Delete
 * needs a selected view. Deleting changes Layouts at once, so a deletion stays done even after
 * Cancel.
 */
using System;
using System.Windows.Forms;
using DalsaBex.Meridian.WinApp.Logic;

namespace DalsaBex.Meridian.WinApp.UI
{
	/// <summary>
	/// Names a table view: the user types a new name or picks a saved view to replace, and may
	/// delete saved views. OK gives the name in SelectedLayout; Cancel gives null.
	/// </summary>
	public class EditTableViewsDialog : ChildForm
	{
		private TableLayoutManager m_layouts;
		private string m_strSelected;

		private Label txtViews;
		private ListBox lbViews;
		private Label txtName;
		private TextBox edName;
		private Button pbDelete;
		private Button pbOK;
		private Button pbCancel;

		public EditTableViewsDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The views of the table; deleting one removes it from them.
		/// </summary>
		internal TableLayoutManager Layouts
		{
			get { return m_layouts; }
			set { m_layouts = value; }
		}

		/// <summary>
		/// The view name shown when the dialog opens, and the name chosen when it closes with OK.
		/// </summary>
		internal string SelectedLayout
		{
			get { return m_strSelected; }
			set { m_strSelected = value; }
		}

		/// <summary>
		/// Lists the names in the order of Layouts; with no Layouts set, the list is left empty.
		/// </summary>
		private void FillViews()
		{
			lbViews.Items.Clear();
			if (m_layouts == null)
				return;
			foreach (TableLayout layout in m_layouts.Layouts)
				lbViews.Items.Add(layout.Name);
		}

		private void EditTableViewsDialog_Load(object sender, EventArgs e)
		{
			FillViews();
			edName.Text = m_strSelected;
			// The list must be filled first so a saved name can be selected; a name not in the
			// list selects nothing but stays in the name box.
			lbViews.SelectedItem = m_strSelected;
			UpdateButtons();
		}

		private void UpdateButtons()
		{
			pbOK.Enabled = edName.Text.Trim().Length > 0;
			pbDelete.Enabled = lbViews.SelectedItem != null;
		}

		private void lbViews_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lbViews.SelectedItem != null)
				edName.Text = (string)lbViews.SelectedItem;
			UpdateButtons();
		}

		private void edName_TextChanged(object sender, EventArgs e)
		{
			UpdateButtons();
		}

		private void pbDelete_Click(object sender, EventArgs e)
		{
			string strView = lbViews.SelectedItem as string;
			if (strView == null || m_layouts == null)
				return;
			m_layouts.Remove(strView);
			FillViews();
			// Clearing the name disables OK until a new name is typed or picked.
			edName.Text = string.Empty;
			UpdateButtons();
		}

		private void pbOK_Click(object sender, EventArgs e)
		{
			// The name is trimmed, so " Draft " is returned as "Draft".
			m_strSelected = edName.Text.Trim();
			DialogResult = DialogResult.OK;
		}

		private void pbCancel_Click(object sender, EventArgs e)
		{
			m_strSelected = null;
			DialogResult = DialogResult.Cancel;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.txtViews = new System.Windows.Forms.Label();
			this.lbViews = new System.Windows.Forms.ListBox();
			this.txtName = new System.Windows.Forms.Label();
			this.edName = new System.Windows.Forms.TextBox();
			this.pbDelete = new System.Windows.Forms.Button();
			this.pbOK = new System.Windows.Forms.Button();
			this.pbCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtViews
			// 
			this.txtViews.AutoSize = true;
			this.txtViews.Location = new System.Drawing.Point(12, 9);
			this.txtViews.Name = "txtViews";
			this.txtViews.Size = new System.Drawing.Size(70, 13);
			this.txtViews.TabIndex = 0;
			this.txtViews.Text = "Saved views:";
			// 
			// lbViews
			// 
			this.lbViews.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lbViews.Location = new System.Drawing.Point(12, 25);
			this.lbViews.Name = "lbViews";
			this.lbViews.Size = new System.Drawing.Size(230, 121);
			this.lbViews.TabIndex = 1;
			this.lbViews.SelectedIndexChanged += new System.EventHandler(this.lbViews_SelectedIndexChanged);
			// 
			// txtName
			// 
			this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtName.AutoSize = true;
			this.txtName.Location = new System.Drawing.Point(12, 155);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(64, 13);
			this.txtName.TabIndex = 2;
			this.txtName.Text = "View name:";
			// 
			// edName
			// 
			this.edName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.edName.Location = new System.Drawing.Point(12, 171);
			this.edName.Name = "edName";
			this.edName.Size = new System.Drawing.Size(230, 20);
			this.edName.TabIndex = 3;
			this.edName.TextChanged += new System.EventHandler(this.edName_TextChanged);
			// 
			// pbDelete
			// 
			this.pbDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pbDelete.Location = new System.Drawing.Point(250, 25);
			this.pbDelete.Name = "pbDelete";
			this.pbDelete.Size = new System.Drawing.Size(75, 23);
			this.pbDelete.TabIndex = 4;
			this.pbDelete.Text = "&Delete";
			this.pbDelete.Click += new System.EventHandler(this.pbDelete_Click);
			// 
			// pbOK
			// 
			this.pbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbOK.Location = new System.Drawing.Point(169, 203);
			this.pbOK.Name = "pbOK";
			this.pbOK.Size = new System.Drawing.Size(75, 23);
			this.pbOK.TabIndex = 5;
			this.pbOK.Text = "OK";
			this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
			// 
			// pbCancel
			// 
			this.pbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbCancel.Location = new System.Drawing.Point(250, 203);
			this.pbCancel.Name = "pbCancel";
			this.pbCancel.Size = new System.Drawing.Size(75, 23);
			this.pbCancel.TabIndex = 6;
			this.pbCancel.Text = "Cancel";
			this.pbCancel.Click += new System.EventHandler(this.pbCancel_Click);
			// 
			// EditTableViewsDialog
			// 
			this.AcceptButton = this.pbOK;
			this.CancelButton = this.pbCancel;
			this.ClientSize = new System.Drawing.Size(337, 238);
			this.Controls.Add(this.txtViews);
			this.Controls.Add(this.lbViews);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.edName);
			this.Controls.Add(this.pbDelete);
			this.Controls.Add(this.pbOK);
			this.Controls.Add(this.pbCancel);
			this.Name = "EditTableViewsDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Table Views";
			this.Load += new System.EventHandler(this.EditTableViewsDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
