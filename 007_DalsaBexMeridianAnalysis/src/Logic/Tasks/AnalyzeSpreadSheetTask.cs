/*
 * Imports rows of one worksheet into new RFP elements. The file is opened read-only and rows from
 * StartRow on are read. Each row's cells are keyed by column, and ToElement turns them into an
 * element that is added to Results. Mappings without a column are dropped first; if none are left,
 * or there is no sheet name, nothing is read. Property names are resolved by reflection against
 * RfpElement's string properties, falling back to element attributes of the same name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DalsaBex.Meridian.Generics;
using DalsaBex.Meridian.Analysis.Properties;
using DalsaBex.OpenXml;

namespace DalsaBex.Meridian.Analysis.Logic.Tasks
{
    /// <summary>
    /// Reads the rows of a worksheet, from the start row on, into RFP elements: each mapped column
    /// fills the element property or attribute of its name. Rows that leave a required mapping
    /// empty are skipped.
    /// </summary>
    public class AnalyzeSpreadSheetTask : QueuedTask<AnalyzeSpreadSheetTask.Args>
    {
        public class Args
        {
            public Args()
            {
                // Defaults to 2, so row 1 is skipped as a header.
                StartRow = 2;
            }

            public string FileName { get; set; }
            public Guid FileId { get; set; }
            public string SheetName { get; set; }
            /// <summary>
            /// The first row read (1 is the first row of the sheet); the default skips a header
            /// row.
            /// </summary>
            public int StartRow { get; set; }
            public ObservableCollection<PropertyMap> PropertyMappings { get; set; }
            public RfpElementCollection Results { get; set; }
        }

        /// <summary>
        /// Which column (by its letters) fills an element property or attribute.
        /// </summary>
        public class PropertyMap : BindableBase
        {
            private string propertyName;
            private bool required;
            private string column;

            public string PropertyName
            {
                get { return propertyName; }
                set { SetProperty(ref propertyName, value, () => PropertyName); }
            }

            public bool Required
            {
                get { return required; }
                set { SetProperty(ref required, value, () => Required); }
            }

            public string Column
            {
                get { return column; }
                set { SetProperty(ref column, value, () => Column); }
            }
        }

        protected override TaskResult Run()
        {
            Args args = TaskData;
            // A null mapping list is treated as empty.
            List<PropertyMap> maps = (args.PropertyMappings ?? new ObservableCollection<PropertyMap>())
                .Where(m => !string.IsNullOrEmpty(m.Column)).ToList();
            if (maps.Count == 0 || string.IsNullOrEmpty(args.SheetName))
                return TaskResult.None;

            // FileShare.ReadWrite lets the workbook be read while another program holds it open
            // for writing.
            using (var stream = new FileStream(args.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (SpreadsheetDocument spreadsheet = SpreadsheetDocument.Open(stream, false))
            {
                WorksheetPart worksheetPart = spreadsheet.GetWorksheetPart(args.SheetName);
                // A sheet name not found in the workbook ends the task with None.
                if (worksheetPart == null)
                    return TaskResult.None;
                // Rows without a RowIndex are kept. With StartRow 2, rows 2, 3 and on are read and
                // row 1 is not.
                List<Row> rows = worksheetPart.Worksheet.Descendants<Row>()
                                              .Where(r => r.RowIndex == null || r.RowIndex.Value >= args.StartRow).ToList();
                // The maximum is at least 1, so an empty sheet still gives a valid progress range.
                BeginProgress(Resources.ImportingElementsStatusString, Math.Max(1, rows.Count));

                foreach (Row row in rows)
                {
                    if (IsCanceled)
                        break;
                    // Keys ignore case. If two cells report the same column, the first one's value
                    // is used.
                    Dictionary<string, string> values = row.Elements<Cell>()
                        .GroupBy(c => c.GetColumnName(), StringComparer.OrdinalIgnoreCase)
                        .ToDictionary(g => g.Key, g => g.First().GetValue(spreadsheet.WorkbookPart), StringComparer.OrdinalIgnoreCase);
                    RfpElement element = ToElement(args, maps, values);
                    if (element != null)
                        args.Results.Add(element);
                    ProgressValue++;
                }
            }
            return TaskResult.Completed;
        }

        private static RfpElement ToElement(Args args, List<PropertyMap> maps, Dictionary<string, string> values)
        {
            string value;
            // Example: a required Text mapping on column B skips every row whose B cell is missing
            // or only whitespace. Optional mappings never skip a row.
            if (maps.Any(m => m.Required && (!values.TryGetValue(m.Column, out value) || string.IsNullOrWhiteSpace(value))))
                return null;

            RfpElement element = RfpElements.New(args.Results.Project, null, null, null);
            // Ties the element to the imported file, stored as the Guid's string form.
            element.FileId = args.FileId.ToString();
            foreach (PropertyMap map in maps)
            {
                // A null cell value is skipped, while an empty string is still written.
                if (!values.TryGetValue(map.Column, out value) || value == null)
                    continue;
                // Only a public property whose name matches exactly, that is writable and that
                // holds a string is set. Text is cleaned the same way as scanned document text.
                PropertyInfo property = typeof(RfpElement).GetProperty(map.PropertyName);
                if (property != null && property.CanWrite && property.PropertyType == typeof(string))
                {
                    property.SetValue(element, property.Name == "Text" ? RfpElements.CleanString(value) : value, null);
                    continue;
                }
                // Otherwise the name is looked up as an element attribute. A name that is neither
                // leaves the value unused.
                ElementAttribute attribute = element.Attributes.GetByName(map.PropertyName, DataTypeCategory.RfpElement);
                if (attribute != null)
                    attribute.Value = value;
            }
            return element;
        }
    }
}
