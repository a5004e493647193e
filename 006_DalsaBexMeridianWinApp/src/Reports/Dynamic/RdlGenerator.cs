using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace DalsaBex.Meridian.Reports.Dynamic
{
	/// <summary>
	/// A field of a dynamic report: the data column and its width in inches.
	/// </summary>
	public class Column
	{
		public string Name { get; set; }

		public float Width { get; set; }
	}

	/// <summary>
	/// Writes the report definition (RDL) of a plain table report: the data set "ReportData" with
	/// a field for each of AllFields, a "Title" parameter shown above a table of the
	/// SelectedFields, one column each, with a header row and a detail row.
	/// </summary>
	public class RdlGenerator
	{
		private const string RdlNamespace = "http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition";
		private const string DataSetName = "ReportData";
		private const float RowHeight = 0.25f;

		public List<Column> AllFields { get; set; }

		public List<Column> SelectedFields { get; set; }

		public void WriteXml(Stream stream)
		{
			XmlWriterSettings settings = new XmlWriterSettings { Indent = true, CloseOutput = false };
			using (XmlWriter writer = XmlWriter.Create(stream, settings))
			{
				writer.WriteStartElement("Report", RdlNamespace);

				writer.WriteStartElement("DataSources");
				writer.WriteStartElement("DataSource");
				writer.WriteAttributeString("Name", "DummyDataSource");
				writer.WriteStartElement("ConnectionProperties");
				writer.WriteElementString("DataProvider", "SQL");
				writer.WriteElementString("ConnectString", string.Empty);
				writer.WriteEndElement();
				writer.WriteEndElement();
				writer.WriteEndElement();

				// Report field names must be identifiers; the data columns may be any name.
				writer.WriteStartElement("DataSets");
				writer.WriteStartElement("DataSet");
				writer.WriteAttributeString("Name", DataSetName);
				writer.WriteStartElement("Query");
				writer.WriteElementString("DataSourceName", "DummyDataSource");
				writer.WriteElementString("CommandText", string.Empty);
				writer.WriteEndElement();
				writer.WriteStartElement("Fields");
				for (int i = 0; i < AllFields.Count; i++)
				{
					writer.WriteStartElement("Field");
					writer.WriteAttributeString("Name", FieldName(i));
					writer.WriteElementString("DataField", AllFields[i].Name);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
				writer.WriteEndElement();
				writer.WriteEndElement();

				writer.WriteStartElement("ReportParameters");
				writer.WriteStartElement("ReportParameter");
				writer.WriteAttributeString("Name", "Title");
				writer.WriteElementString("DataType", "String");
				writer.WriteElementString("Nullable", "true");
				writer.WriteElementString("AllowBlank", "true");
				writer.WriteElementString("Prompt", "Title");
				writer.WriteEndElement();
				writer.WriteEndElement();

				float width = 0;
				writer.WriteStartElement("Body");
				writer.WriteStartElement("ReportItems");
				WriteTextbox(writer, "Title", "=Parameters!Title.Value", 0);
				writer.WriteStartElement("Table");
				writer.WriteAttributeString("Name", "ReportTable");
				writer.WriteElementString("DataSetName", DataSetName);
				writer.WriteElementString("Top", Inches(RowHeight * 2));
				writer.WriteStartElement("TableColumns");
				foreach (Column column in SelectedFields)
				{
					writer.WriteStartElement("TableColumn");
					writer.WriteElementString("Width", Inches(column.Width));
					writer.WriteEndElement();
					width += column.Width;
				}
				writer.WriteEndElement();
				writer.WriteStartElement("Header");
				WriteRow(writer, "Header", true);
				writer.WriteEndElement();
				writer.WriteStartElement("Details");
				WriteRow(writer, "Detail", false);
				writer.WriteEndElement();
				writer.WriteEndElement();
				writer.WriteEndElement();
				writer.WriteElementString("Height", Inches(RowHeight * 4));
				writer.WriteEndElement();

				writer.WriteElementString("Width", Inches(Math.Max(width, 1)));
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// A table row of a cell for each selected field: its name in the header, its value in
		/// the details.
		/// </summary>
		private void WriteRow(XmlWriter writer, string strPrefix, bool bHeader)
		{
			writer.WriteStartElement("TableRows");
			writer.WriteStartElement("TableRow");
			writer.WriteElementString("Height", Inches(RowHeight));
			writer.WriteStartElement("TableCells");
			for (int i = 0; i < SelectedFields.Count; i++)
			{
				int nField = AllFields.FindIndex(c => c.Name == SelectedFields[i].Name);
				writer.WriteStartElement("TableCell");
				writer.WriteStartElement("ReportItems");
				WriteTextbox(writer, strPrefix + i, bHeader || nField < 0 ? SelectedFields[i].Name : "=Fields!" + FieldName(nField) + ".Value", -1);
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
			writer.WriteEndElement();
			writer.WriteEndElement();
		}

		/// <summary>
		/// A text box; a top below 0 leaves its place to the table cell it stands in.
		/// </summary>
		private static void WriteTextbox(XmlWriter writer, string strName, string strValue, float top)
		{
			writer.WriteStartElement("Textbox");
			writer.WriteAttributeString("Name", strName);
			if (top >= 0)
			{
				writer.WriteElementString("Top", Inches(top));
				writer.WriteElementString("Height", Inches(RowHeight));
			}
			writer.WriteElementString("Value", strValue);
			writer.WriteEndElement();
		}

		private static string FieldName(int nIndex)
		{
			return "Field" + nIndex.ToString(CultureInfo.InvariantCulture);
		}

		private static string Inches(float value)
		{
			return value.ToString("0.###", CultureInfo.InvariantCulture) + "in";
		}
	}
}
