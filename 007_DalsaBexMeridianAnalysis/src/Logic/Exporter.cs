/*
 * Builds a DataTable from model elements following a table layout, then writes it to an Excel
 * workbook or a Word document with the Open XML SDK and opens the saved file. GetDataView prepares
 * the table, with captions and a name that later become header cells and the sheet name.
 * ExportToExcel and ExportToWord show the file dialogs, call WriteWorkbook or WriteDocument, and
 * report any failure through App.MainViewModel instead of throwing it. Both writers turn every
 * value into text through Format, so Excel cells are inline strings and Word cells are runs of
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DalsaBex.Meridian.Analysis.Properties;
using Microsoft.Win32;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DalsaBex.Meridian.Analysis.Logic
{
    /// <summary>
    /// Writes element tables, with the columns, filter and order of a table layout, to an Excel
    /// workbook or a Word document and opens the file.
    /// </summary>
    internal static class Exporter
    {
        private const string ExcelFilter = "Excel Workbook (*.xlsx)|*.xlsx";
        private const string ExcelTemplateFilter = "Excel Workbook or Template (*.xlsx, *.xltx)|*.xlsx;*.xltx";

        #region Table

        /// <summary>
        /// The elements as rows with the visible columns of the layout, filtered and sorted as the
        /// layout says; the table is named after the category. Null for no elements.
        /// </summary>
        internal static DataTable GetDataView<T>(IEnumerable<T> elements, TableLayout tableLayout, DataTypeCategory category) where T : IElementBase
        {
            // With no elements the method returns null before DataBuilder runs, and the export
            // methods reject a null table.
            if (elements.IsNullOrEmpty())
                return null;
            DataView view = new DataBuilder<T>(elements).GetDataView(tableLayout);
            if (view == null)
                return null;
            DataTable table = view.ToTable();
            // The captions are carried over by column name because the header row of both writers
            // is built from Caption, not from ColumnName.
            foreach (DataColumn column in view.Table.Columns)
                table.Columns[column.ColumnName].Caption = column.Caption;
            // WriteWorkbook uses this name for the sheet when it creates a new workbook.
            table.TableName = category.ToString();
            return table;
        }

        #endregion

        #region Excel

        /// <summary>
        /// Asks where to save and writes the table there; with useTemplate the user picks a
        /// workbook whose first sheet takes the rows below its header.
        /// </summary>
        internal static void ExportToExcel(DataTable dataTable, TableLayout tableLayout, string defaultFileName, bool useTemplate)
        {
            // The check sits outside the try, so a null table reaches the caller instead of being
            // reported.
            if (dataTable == null)
                throw new ArgumentNullException("dataTable");
            try
            {
                string template = null;
                // Cancelling the template dialog ends the export before the save dialog is shown.
                if (useTemplate)
                {
                    var open = new OpenFileDialog { Title = Resources.TableExportTemplateTitleString, Filter = ExcelTemplateFilter };
                    if (open.ShowDialog() != true)
                        return;
                    template = open.FileName;
                }
                var save = new SaveFileDialog { Title = Resources.TableExportTitleString, Filter = ExcelFilter, DefaultExt = "xlsx", FileName = defaultFileName };
                if (save.ShowDialog() != true)
                    return;

                WriteWorkbook(dataTable, save.FileName, template);
                // Opens the written file with the program Windows associates with its extension.
                Process.Start(save.FileName);
            }
            catch (Exception e)
            {
                // Failures in the dialogs, in writing or in opening the file all end here.
                App.MainViewModel.ReportException(DisplayStrings.Exporter_ExportToExcel_Error, e);
            }
        }

        /// <summary>
        /// Writes the table to a workbook: a header row of the column captions, then a row per
        /// element. A template is copied first and keeps everything but its first sheet's rows
        /// after the first.
        /// </summary>
        internal static void WriteWorkbook(DataTable dataTable, string fileName, string template)
        {
            if (template != null)
            {
                // The template is copied over the target, so the template file itself is never
                // modified.
                File.Copy(template, fileName, true);
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(fileName, true))
                {
                    // An .xltx template is converted so the saved .xlsx is a normal workbook.
                    if (document.DocumentType == SpreadsheetDocumentType.Template)
                        document.ChangeDocumentType(SpreadsheetDocumentType.Workbook);
                    // Only the first sheet is filled; a workbook without sheets makes First throw,
                    // and ExportToExcel reports it.
                    Sheet sheet = document.WorkbookPart.Workbook.Descendants<Sheet>().First();
                    var part = (WorksheetPart)document.WorkbookPart.GetPartById(sheet.Id);
                    SheetData sheetData = part.Worksheet.GetFirstChild<SheetData>();
                    // ToList takes a snapshot first so that removing rows does not disturb the
                    // enumeration; Skip(1) keeps the first row as the template's header.
                    foreach (Row row in sheetData.Elements<Row>().Skip(1).ToList())
                        row.Remove();
                    // If the template's first sheet had no rows, FillSheet writes the column
                    // captions itself.
                    bool hasHeader = sheetData.Elements<Row>().Any();
                    FillSheet(sheetData, dataTable, !hasHeader);
                    part.Worksheet.Save();
                }
                return;
            }

            using (SpreadsheetDocument document = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook();
                WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                var sheetData = new SheetData();
                worksheetPart.Worksheet = new Worksheet(sheetData);
                FillSheet(sheetData, dataTable, true);
                // A single sheet with SheetId 1; an empty table name falls back to "Sheet1".
                workbookPart.Workbook.AppendChild(new Sheets()).AppendChild(new Sheet
                    {
                        Id = workbookPart.GetIdOfPart(worksheetPart),
                        SheetId = 1,
                        Name = string.IsNullOrEmpty(dataTable.TableName) ? "Sheet1" : dataTable.TableName
                    });
                workbookPart.Workbook.Save();
            }
        }

        private static void FillSheet(SheetData sheetData, DataTable dataTable, bool writeHeader)
        {
            // Numbering continues after the rows already present: with a kept template header the
            // count is 1, so the first data row gets index 2 and cells A2, B2 and so on.
            uint rowIndex = (uint)sheetData.Elements<Row>().Count();
            if (writeHeader)
                sheetData.AppendChild(TextRow(++rowIndex, dataTable.Columns.Cast<DataColumn>().Select(c => c.Caption)));
            foreach (DataRow dataRow in dataTable.Rows)
                sheetData.AppendChild(TextRow(++rowIndex, dataRow.ItemArray.Select(Format)));
        }

        /// <summary>
        /// A row of text cells; each cell carries its reference (A1, B1, …), by which the
        /// spreadsheet import finds its column.
        /// </summary>
        private static Row TextRow(uint rowIndex, IEnumerable<string> values)
        {
            // Every value becomes an inline string, so numbers and dates arrive in Excel as text
            // in the form Format produced.
            return new Row(values.Select((value, column) => new Cell
                {
                    CellReference = ColumnName(column) + rowIndex,
                    DataType = CellValues.InlineString,
                    InlineString = new InlineString(new Text(value ?? string.Empty) { Space = SpaceProcessingModeValues.Preserve })
                })) { RowIndex = rowIndex };
        }

        private static string ColumnName(int column)
        {
            string name = string.Empty;
            // Converts a zero-based column number into letters: column 0 gives "A"; column 27
            // becomes 28, (28-1)%26=1 gives 'B', then 27/26=1 gives 'A', so "AB".
            for (column++; column > 0; column = (column - 1) / 26)
                name = (char)('A' + (column - 1) % 26) + name;
            return name;
        }

        #endregion

        #region Word

        /// <summary>
        /// Asks where to save and writes the header and the table to a Word document.
        /// </summary>
        internal static void ExportToWord(DataTable dataTable, TableLayout tableLayout, string header, string defaultFileName)
        {
            if (dataTable == null)
                throw new ArgumentNullException("dataTable");
            try
            {
                var save = new SaveFileDialog { Title = Resources.TableExportTitleString, Filter = Resources.TableExportFilterString, DefaultExt = "docx", FileName = defaultFileName };
                if (save.ShowDialog() != true)
                    return;

                WriteDocument(dataTable, header, save.FileName);
                Process.Start(save.FileName);
            }
            catch (Exception e)
            {
                App.MainViewModel.ReportException(DisplayStrings.Exporter_ExportToExcel_Error, e);
            }
        }

        /// <summary>
        /// Writes the header as a paragraph and the table with a row of column captions below it.
        /// </summary>
        internal static void WriteDocument(DataTable dataTable, string header, string fileName)
        {
            using (WordprocessingDocument document = WordprocessingDocument.Create(fileName, WordprocessingDocumentType.Document))
            {
                MainDocumentPart mainPart = document.AddMainDocumentPart();
                // Border sizes are in eighths of a point, so 4 draws half-point single lines
                // around and between all cells.
                var table = new W.Table(new W.TableProperties(new W.TableBorders(
                    new W.TopBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.BottomBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.LeftBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.RightBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4 })));
                // The caption row is passed bold=true; data rows are plain.
                table.AppendChild(TableRow(dataTable.Columns.Cast<DataColumn>().Select(c => c.Caption), true));
                foreach (DataRow dataRow in dataTable.Rows)
                    table.AppendChild(TableRow(dataRow.ItemArray.Select(Format), false));

                // The header paragraph is bold, and a null header becomes an empty paragraph.
                mainPart.Document = new W.Document(new W.Body(
                    new W.Paragraph(new W.Run(new W.RunProperties(new W.Bold()), new W.Text(header ?? string.Empty))),
                    table,
                    new W.Paragraph()));
                mainPart.Document.Save();
            }
        }

        /// <summary>
        /// Each value becomes one cell holding one paragraph with a single run.
        /// </summary>
        private static W.TableRow TableRow(IEnumerable<string> values, bool bold)
        {
            return new W.TableRow(values.Select(value =>
                {
                    var paragraph = new W.Paragraph();
                    // "\r\n" is replaced first so that it gives one break instead of two; a lone
                    // '\r' or '\n' also splits. "a\r\nb" gives ["a","b"], written as a, Break, b.
                    string[] lines = (value ?? string.Empty).Replace("\r\n", "\n").Split('\n', '\r');
                    var run = new W.Run();
                    if (bold)
                        run.AppendChild(new W.RunProperties(new W.Bold()));
                    for (int i = 0; i < lines.Length; i++)
                    {
                        if (i > 0)
                            run.AppendChild(new W.Break());
                        // Preserve keeps leading and trailing spaces that Word would otherwise
                        // drop.
                        run.AppendChild(new W.Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
                    }
                    paragraph.AppendChild(run);
                    return new W.TableCell(paragraph);
                }));
        }

        #endregion

        private static string Format(object value)
        {
            // Null and DBNull both become empty text; other values go through Convert.ToString,
            // which uses the current culture for numbers and dates.
            return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value);
        }
    }
}
