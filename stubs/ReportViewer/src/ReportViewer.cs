// Stand-in for the Windows Forms report viewer (Microsoft.Reporting.WinForms): a plain control
// that reads a report definition (RDL) for its data sets, fields and parameters and shows the
// bound data as a titled grid. It lays out no report pages.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : Control
    {
        private readonly Label m_title = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 24 };
        private readonly DataGridView m_grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            Controls.Add(m_grid);
            Controls.Add(m_title);
        }

        public LocalReport LocalReport { get; private set; }

        /// <summary>
        /// Drops the definition, data sources and parameters.
        /// </summary>
        public void Reset()
        {
            LocalReport = new LocalReport();
            m_grid.DataSource = null;
            m_title.Text = string.Empty;
        }

        /// <summary>
        /// Shows the first data set of the definition, with its fields as columns, under the value
        /// of the Title parameter.
        /// </summary>
        public void RefreshReport()
        {
            string dataSet = LocalReport.DataSetNames.FirstOrDefault();
            ReportDataSource source = LocalReport.DataSources.FirstOrDefault(s => s.Name == dataSet);
            if (dataSet == null || source == null)
                throw new InvalidOperationException(string.Format("A data source instance has not been supplied for the data source '{0}'.", dataSet));
            var view = new DataView((DataTable)source.Value);
            List<string> fields = LocalReport.FieldNames(dataSet).Where(f => view.Table.Columns.Contains(f)).ToList();
            m_grid.DataSource = fields.Count == 0 ? (object)view : view.ToTable(false, fields.ToArray());
            string title;
            m_title.Text = LocalReport.Parameters.TryGetValue("Title", out title) ? title : string.Empty;
        }
    }

    public class LocalReport
    {
        private XDocument m_definition;

        public LocalReport()
        {
            DataSources = new Collection<ReportDataSource>();
            Parameters = new Dictionary<string, string>();
        }

        public Collection<ReportDataSource> DataSources { get; private set; }
        internal Dictionary<string, string> Parameters { get; private set; }

        internal IEnumerable<string> DataSetNames
        {
            get { return m_definition == null ? Enumerable.Empty<string>() : Named("DataSet").Select(e => (string)e.Attribute("Name")); }
        }

        /// <summary>
        /// The data fields (column names) that the data set's fields read.
        /// </summary>
        internal List<string> FieldNames(string dataSet)
        {
            return Named("DataSet").Where(e => (string)e.Attribute("Name") == dataSet)
                .SelectMany(e => e.Descendants().Where(f => f.Name.LocalName == "Field"))
                .Select(f => f.Elements().Where(d => d.Name.LocalName == "DataField").Select(d => d.Value).FirstOrDefault() ?? (string)f.Attribute("Name"))
                .ToList();
        }

        private IEnumerable<XElement> Named(string localName)
        {
            return m_definition.Descendants().Where(e => e.Name.LocalName == localName);
        }

        public void LoadReportDefinition(Stream report)
        {
            m_definition = XDocument.Load(report);
        }

        /// <summary>
        /// Sets parameters that the definition declares; any other name fails, as in a report.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (m_definition == null)
                throw new InvalidOperationException("The report definition has not been specified.");
            foreach (ReportParameter parameter in parameters)
            {
                if (!Named("ReportParameter").Any(e => (string)e.Attribute("Name") == parameter.Name))
                    throw new ArgumentException(string.Format("An attempt was made to set a report parameter '{0}' that is not defined in this report.", parameter.Name));
                Parameters[parameter.Name] = parameter.Value;
            }
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }
}
