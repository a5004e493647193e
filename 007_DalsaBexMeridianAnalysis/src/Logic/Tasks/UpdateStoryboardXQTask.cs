/*
 * Brings a worksheet document up to date with a storyboard's elements. Run checks the file out of
 * the project store and makes it from the template if there is no local copy yet. It then fills
 * the document's custom XML with two keyed value sets, one from the element attributes and one
 * from the predefined fields, and checks the file back in. The two Get methods build those sets
 * through Add, which joins the values of all elements under one key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using DocumentFormat.OpenXml.Packaging;
using DalsaBex.Meridian.Analysis.DataObjects;
using DalsaBex.Meridian.Analysis.Properties;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DalsaBex.Meridian.Analysis.Logic.Tasks
{
    /// <summary>
    /// Writes a worksheet: a new one is made from the worksheet template (or empty), then the
    /// values of its elements go into the worksheet data that its content controls show.
    /// </summary>
    public class UpdateStoryboardXQTask : QueuedTask<UpdateStoryboardXQTask.Args>
    {
        public class Args
        {
            public Storyboard Storyboard { get; set; }
            public Project Project { get; set; }
        }

        protected override TaskResult Run()
        {
            Storyboard storyboard = TaskData.Storyboard;
            Project project = TaskData.Project;
            // Without a storyboard or a project the task ends before any progress starts.
            if (storyboard == null || project == null)
                return TaskResult.None;
            // There is one step in all; ProgressValue is set to 1 once the file is checked in.
            BeginProgress(Resources.UpdatingStoryboardString, 1);

            XmlNode fileInfo = storyboard.ProjectFile.PDF.SourceInfo == null ? null : storyboard.ProjectFile.PDF.SourceInfo.FileInfo;
            // fileInfo is passed by ref. When the store gives one back, the PDF source info is
            // replaced with one built from the store's server address.
            string localFile = project.Store.CheckOut(storyboard.FileName, ref fileInfo);
            if (fileInfo != null)
                storyboard.ProjectFile.PDF.SourceInfo = new FileSource(project.Store.ServerUrl, fileInfo);
            // A worksheet is only created when there is no local file. An existing worksheet keeps
            // its content, and only its data is rewritten.
            if (!File.Exists(localFile))
                CreateWorksheet(localFile, Settings.Default.General.StoryboardTemplate);

            using (WordprocessingDocument document = WordprocessingDocument.Open(localFile, true))
            {
                // The attribute values and the predefined field values go in as separate
                // dictionaries, both keyed by field name.
                new WorksheetDataContext().UpdateCustomXml(document, GetAttributeValues(storyboard.Elements),
                                                           GetValues(storyboard.Elements, project.Data), project.Data);
                // The save happens inside the using block, and CheckIn comes after it. This way
                // the package is written and closed before the file is handed back to the store.
                document.MainDocumentPart.Document.Save();
            }
            project.Store.CheckIn(localFile);
            ProgressValue = 1;
            return TaskResult.Completed;
        }

        /// <summary>
        /// A copy of the template as a document, or an empty document when there is no template.
        /// </summary>
        internal static void CreateWorksheet(string fileName, string template)
        {
            if (!string.IsNullOrEmpty(template) && File.Exists(template))
            {
                // Any file already at fileName is overwritten by the template copy.
                File.Copy(template, fileName, true);
                using (WordprocessingDocument document = WordprocessingDocument.Open(fileName, true))
                {
                    // A template package such as a .dotx is turned into a plain document, so it
                    // opens as a document and not a template.
                    if (document.DocumentType != DocumentFormat.OpenXml.WordprocessingDocumentType.Document)
                        document.ChangeDocumentType(DocumentFormat.OpenXml.WordprocessingDocumentType.Document);
                }
                return;
            }
            using (WordprocessingDocument document = WordprocessingDocument.Create(fileName, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                // With no usable template, the body has a single empty paragraph.
                document.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph()));
                document.MainDocumentPart.Document.Save();
            }
        }

        /// <summary>
        /// The predefined fields of the worksheet, each with the values of all its elements
        /// (separated by Storyboard.DataSeparator).
        /// </summary>
        internal static Dictionary<string, Tuple<StringBuilder, object>> GetValues(ElementCollection elements, ProjectData projectData)
        {
            // ProjectTitle is added once, before the loop, so it holds just the title and not one
            // copy per element.
            var values = new Dictionary<string, Tuple<StringBuilder, object>>();
            Add(values, Storyboard.PreDefindedFields.ProjectTitle, null, projectData.Title);
            foreach (ProjectElement element in elements ?? Enumerable.Empty<ProjectElement>())
            {
                Add(values, Storyboard.PreDefindedFields.ElementText, null, element.Text);
                Add(values, Storyboard.PreDefindedFields.OutlineText, null, element.FormattedText);
                Add(values, Storyboard.PreDefindedFields.OriginalText, null, element.OriginalText);
                Add(values, Storyboard.PreDefindedFields.Numbering, null, element.Outline.Numbering);
                Add(values, Storyboard.PreDefindedFields.Location, null, element.Location);
                Add(values, Storyboard.PreDefindedFields.PageNum, null, element.PageNum.ToString());
            }
            return values;
        }

        /// <summary>
        /// The attributes of the elements, each with their values, and per referenced element
        /// type ("&lt;type&gt; References") the ids of the referenced elements.
        /// </summary>
        internal static Dictionary<string, Tuple<StringBuilder, object>> GetAttributeValues(ElementCollection elements)
        {
            var values = new Dictionary<string, Tuple<StringBuilder, object>>();
            foreach (ProjectElement element in elements ?? Enumerable.Empty<ProjectElement>())
            {
                foreach (ElementAttribute attribute in element.Attributes)
                    Add(values, attribute.Name, attribute, attribute.FormattedValue);
                // References are grouped by type, so each type gets one key. Example: an element
                // that references ids 3 and 5 of one type gives "3;5" under that type's key. A
                // later element with id 7 of the same type makes it "3;5;7", because ';' is also
                // the separator passed to Add.
                foreach (IGrouping<string, IElementBase> references in element.References.GroupBy(r => r.Type))
                    Add(values, references.Key + TableLayout.RefColumnSuffix, references.Key,
                        string.Join(";", references.Select(r => r.ID.ToString())), ';');
            }
            return values;
        }

        /// <summary>
        /// Each key keeps the source object from its first call. For attributes, that is the
        /// ElementAttribute of the first element that has that name.
        /// </summary>
        private static void Add(Dictionary<string, Tuple<StringBuilder, object>> values, string key, object source, string value, char separator = Storyboard.DataSeparator)
        {
            if (string.IsNullOrEmpty(key))
                return;
            Tuple<StringBuilder, object> entry;
            // The entry is made before the empty check. A field whose values are all empty still
            // appears, just with empty text.
            if (!values.TryGetValue(key, out entry))
                values.Add(key, entry = Tuple.Create(new StringBuilder(), source));
            if (string.IsNullOrEmpty(value))
                return;
            // The separator goes only between values that are not empty. Example: values "A", ""
            // and "B" give "A", the separator, then "B".
            if (entry.Item1.Length > 0)
                entry.Item1.Append(separator);
            entry.Item1.Append(value);
        }
    }
}
