using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.Wordprocessing;

namespace DalsaBex.OpenXml
{
    /// <summary>
    /// Helpers over the Open XML SDK: parts as LINQ to XML documents, the content controls of a
    /// Word document, and the sheets and cell values of a workbook.
    /// </summary>
    public static class OpenXmlExtensions
    {
        #region Parts

        /// <summary>
        /// Reads the XML of the part. The document is a copy: changing it does not change the part.
        /// </summary>
        public static XDocument GetXDocument(this OpenXmlPart part)
        {
            using (Stream stream = part.GetStream(FileMode.Open, FileAccess.Read))
            using (XmlReader reader = XmlReader.Create(stream))
            {
                return XDocument.Load(reader);
            }
        }

        #endregion

        #region Word

        /// <summary>
        /// The content controls of the document body, the headers and the footers, in document
        /// order; nested controls follow the control that holds them.
        /// </summary>
        public static IEnumerable<SdtElement> ContentControls(this WordprocessingDocument doc)
        {
            MainDocumentPart main = doc.MainDocumentPart;
            if (main == null)
                return Enumerable.Empty<SdtElement>();

            IEnumerable<OpenXmlPartRootElement> roots = new OpenXmlPartRootElement[] { main.Document }
                .Concat(main.HeaderParts.Select(p => (OpenXmlPartRootElement)p.Header))
                .Concat(main.FooterParts.Select(p => (OpenXmlPartRootElement)p.Footer));
            return roots.Where(root => root != null).SelectMany(root => root.Descendants<SdtElement>());
        }

        #endregion

        #region Spreadsheet

        /// <summary>
        /// The part of the named sheet, or null when the workbook has no such sheet.
        /// </summary>
        public static WorksheetPart GetWorksheetPart(this SpreadsheetDocument doc, string sheetName)
        {
            WorkbookPart workbookPart = doc.WorkbookPart;
            Sheet sheet = workbookPart.Workbook.Descendants<Sheet>().FirstOrDefault(s => s.Name == sheetName);
            if (sheet == null || sheet.Id == null)
                return null;
            return workbookPart.GetPartById(sheet.Id) as WorksheetPart;
        }

        /// <summary>
        /// The text of the cell: shared and inline strings are looked up, booleans read as TRUE or
        /// FALSE, numbers and dates as they are stored. An empty cell gives null.
        /// </summary>
        public static string GetValue(this Cell cell, WorkbookPart workbookPart)
        {
            if (cell.DataType != null && cell.DataType.Value == CellValues.InlineString)
                return cell.InlineString == null ? null : cell.InlineString.InnerText;

            string value = cell.CellValue == null ? null : cell.CellValue.Text;
            if (value == null || cell.DataType == null)
                return value;

            switch (cell.DataType.Value)
            {
                case CellValues.SharedString:
                    SharedStringTablePart table = workbookPart.SharedStringTablePart;
                    int index;
                    if (table == null || !int.TryParse(value, out index))
                        return value;
                    SharedStringItem item = table.SharedStringTable.Elements<SharedStringItem>().ElementAtOrDefault(index);
                    return item == null ? null : item.InnerText;
                case CellValues.Boolean:
                    return value == "0" ? "FALSE" : "TRUE";
                default:
                    return value;
            }
        }

        /// <summary>
        /// The column letters of the cell's reference, e.g. "AB" for "AB12".
        /// </summary>
        public static string GetColumnName(this Cell cell)
        {
            string reference = cell.CellReference == null ? string.Empty : cell.CellReference.Value;
            return new string(reference.TakeWhile(Char.IsLetter).ToArray());
        }

        #endregion
    }
}
