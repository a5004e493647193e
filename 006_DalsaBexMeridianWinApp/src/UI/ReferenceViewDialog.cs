using System;
using System.Data;
using System.Windows.Forms;

namespace DalsaBex.Meridian.WinApp.UI
{
	/// <summary>
	/// Window of the reference table, shown in a tab of the main window: one row for each
	/// reference that an element's reference attribute holds, with its own saved views.
	/// </summary>
	public class ReferenceViewDialog : Form
	{
		internal const string ElementColumn = "Element";
		internal const string AttributeColumn = "Attribute";
		internal const string ReferenceColumn = "Reference";

		private ProjectData m_project;
		private TableViewControl tableView;

		public ReferenceViewDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The project whose references are shown; null empties the table.
		/// </summary>
		internal ProjectData Project
		{
			get { return m_project; }
			set
			{
				m_project = value;
				tableView.Table = m_project == null ? null : BuildReferences(m_project);
			}
		}

		/// <summary>
		/// A row for each element that a reference attribute names (its value is a ';' list of
		/// element ids): the referring element, the attribute and the referenced element shown by
		/// its reference value. Ids of elements no longer in the project are left out.
		/// </summary>
		internal static DataTable BuildReferences(ProjectData project)
		{
			DataTable dt = new DataTable("References");
			dt.Columns.Add(ElementColumn, typeof(string));
			dt.Columns.Add(AttributeColumn, typeof(string));
			dt.Columns.Add(ReferenceColumn, typeof(string));

			foreach (ProjectElement pe in project.Elements)
			{
				foreach (ElementAttribute ea in pe.Attributes)
				{
					if (ea.DataType != ElementAttributeCollection.DataTypes.Reference || string.IsNullOrEmpty(ea.Value))
						continue;
					foreach (string strId in ea.Value.Split(';'))
					{
						ProjectElement peRef = DocOutline.ElementsListView.FindElement(project.Elements, strId);
						if (peRef != null)
							dt.Rows.Add(pe.ToString(), ea.Name, peRef.GetReferenceValue());
					}
				}
			}
			return dt;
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
			this.tableView.Name = "referenceView";
			this.tableView.SelectedLayoutSetting = "LastRefTableLayout";
			this.tableView.Size = new System.Drawing.Size(600, 400);
			this.tableView.TabIndex = 0;
			// 
			// ReferenceViewDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Controls.Add(this.tableView);
			this.Name = "ReferenceViewDialog";
			this.ShowInTaskbar = false;
			this.Text = "Reference Table";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
