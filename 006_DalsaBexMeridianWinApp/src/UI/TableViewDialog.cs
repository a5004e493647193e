using System;
using System.Windows.Forms;

namespace DalsaBex.Meridian.WinApp.UI
{
	/// <summary>
	/// Window of the project table, shown in a tab of the main window: the element table with
	/// the same views as the table pane.
	/// </summary>
	public class TableViewDialog : Form
	{
		private TableViewControl tableView;

		public TableViewDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The elements shown; null empties the table.
		/// </summary>
		internal ElementCollection Elements
		{
			get { return tableView.Elements; }
			set { tableView.Elements = value; }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.tableView = new DalsaBex.Meridian.WinApp.UI.TableViewControl();
			this.SuspendLayout();
			// 
			// tableView
			// 
			this.tableView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableView.Location = new System.Drawing.Point(0, 0);
			// The name is the pane's, so both tables share their saved views.
			this.tableView.Name = "tableView";
			this.tableView.SelectedLayoutSetting = "LastProjectTableLayout";
			this.tableView.Size = new System.Drawing.Size(600, 400);
			this.tableView.TabIndex = 0;
			// 
			// TableViewDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Controls.Add(this.tableView);
			this.Name = "TableViewDialog";
			this.ShowInTaskbar = false;
			this.Text = "Project Table";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
