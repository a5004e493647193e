/*
 * Builds a report layout at runtime from a column list and shows a DataView's rows in a
 * ReportViewer. Setting DataSource calls OpenReport, which uses SelectedFields if set, otherwise
 * every table column. RdlGenerator writes the definition into a MemoryStream, and the viewer is
 * reloaded with that stream, the rows and a "Title" parameter. SelectedFields and Title therefore
 * take effect only if set before DataSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DalsaBex.Meridian.Reports.Dynamic;

namespace DalsaBex.Meridian.WinApp.Reports
{
	public class DynamicReport : UserControl
	{
		private DataView m_dv;
		private MemoryStream m_rdl;
		private string m_strTitle;
		private List<Column> m_fields;
		private ReportViewer reportViewer;
		private IContainer components = null;

		public DynamicReport()
		{
			InitializeComponent();
		}

		public DataView DataSource
		{
			get { return m_dv; }
			set { m_dv = value;
				OpenReport();
			}
		}
		public List<Column> SelectedFields
		{
			get { return m_fields; }
			set { m_fields = value; }
		}
		internal string Title
		{
			set { m_strTitle = value; }
			get { return m_strTitle; }
		}

		public static List<Column> GetSelectedFields(DataGridView gridview)
		{
			List<Column> selectedFields = new List<Column>();
			DataGridViewColumn col;
			Graphics grfx = gridview.CreateGraphics();

			col = gridview.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
			// Walks the visible columns in display order, ending when GetNextColumn returns null.
			while (col != null)
			{
				if (col.Visible)
					selectedFields.Add(new Column
					{
						Name = col.DataPropertyName,
						Width = (col.Width / grfx.DpiX)
					});
				col = gridview.Columns.GetNextColumn(col, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
			}

			grfx.Dispose();
			return selectedFields;
		}

		protected void OpenReport()
		{
			if (m_dv == null) return;

			List<Column> allFields = ((m_fields == null) ? GetAvailableFields() : m_fields);

			// The previous definition stream is released before a new one replaces it.
			if (m_rdl != null)
				m_rdl.Dispose();
			// The same list serves as both all fields and selected fields.
			m_rdl = GenerateRdl(allFields, allFields);
			DumpRdl(m_rdl);
			ShowReport();
		}
		private void ShowReport()
		{
			// Reset clears the previous definition and data sources, so the Add below does not
			// stack a second data source.
			reportViewer.Reset();
			reportViewer.LocalReport.LoadReportDefinition(m_rdl);
			// ToTable copies the view's current rows into a new table for the report.
			reportViewer.LocalReport.DataSources.Add(new ReportDataSource("ReportData", m_dv.ToTable()));
			SetReportParam();
			reportViewer.RefreshReport();
		}
		private void SetReportParam()
		{
			if (reportViewer != null)
			{
				try
				{
					var title = new ReportParameter("Title", m_strTitle);
					reportViewer.LocalReport.SetParameters(new ReportParameter[] { title });
				}
				catch (Exception)
				{
					MethodBase m = MethodInfo.GetCurrentMethod();
				}
			}

		}
		private List<Column> GetAvailableFields()
		{
			if (m_dv == null) return null;
			DataTable tbl = m_dv.Table;
			List<Column> fields = new List<Column>();

			for (int i = 0; i < tbl.Columns.Count; i++)
			{
				fields.Add(new Column
				{
					Name = tbl.Columns[i].ColumnName,
					Width = (1.0f)
				});
			}
			return fields;
		}
		private MemoryStream GenerateRdl(List<Column> allFields, List<Column> selectedFields)
		{
			MemoryStream stm = new MemoryStream();
			RdlGenerator generator = new RdlGenerator()
			{
				AllFields = allFields,
				SelectedFields = selectedFields
			};
			generator.WriteXml(stm);
			// Rewound so the viewer reads the definition from its start.
			stm.Position = 0;
			return stm;

		}
		private void DumpRdl(MemoryStream rdl)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			reportViewer = new ReportViewer();
			this.SuspendLayout();
			reportViewer.Dock = DockStyle.Fill;
			reportViewer.Location = new Point(0, 0);
			reportViewer.Name = "reportViewer";
			reportViewer.Size = new Size(500, 300);
			reportViewer.TabIndex = 0;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(reportViewer);
			this.Name = "DynamicReport";
			this.Size = new Size(500, 300);
			this.ResumeLayout(false);
		}
	}
}
