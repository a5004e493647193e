/*
 * Runs the program's analysis jobs and view models from start to finish on files written into a
 * temporary folder. The constructor creates a fresh folder and Dispose deletes it with its
 * contents; xUnit makes a new instance for each test, so no two tests share files. Word documents
 * are opened through the in-memory Word Application, and workbooks, templates and exports are
 * built or read with the Open XML SDK. Projects go through SaveAndOpen, so the jobs work on a
 * project as loaded from disk. Tests that change the shared default settings put the old values
 * back in a finally block, even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DalsaBex.IO.Store;
using DalsaBex.Meridian;
using DalsaBex.Meridian.Analysis.DataObjects;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.Logic.Tasks;
using DalsaBex.Meridian.Analysis.ViewModel;
using DalsaBex.Meridian.Analysis.ViewModel.Controls;
using DalsaBex.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Xunit;
using AnalysisSettings = DalsaBex.Meridian.Analysis.Properties.Settings;
using S = DocumentFormat.OpenXml.Spreadsheet;
using W = DocumentFormat.OpenXml.Wordprocessing;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Tests
{
    /// <summary>
    /// The jobs of the WPF program's analysis, outline, references and worksheets pages (007), run
    /// under Mono through the program's own classes as far as they touch no WPF type (App is
    /// one); Word is the in-memory stand-in.
    /// </summary>
    public class AnalysisJobTests : IDisposable
    {
        /// <summary>
        /// A Guid in "N" form is 32 hex digits without hyphens, so each test gets a folder name no
        /// other test uses.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "AnalysisJobTests" + Guid.NewGuid().ToString("N"));

        public AnalysisJobTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The recursive delete also removes the documents, workbooks and project files that
            // the test left in the folder.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ScanFindsKeywordsAsWholeWordsAndExpressionsAndTakesTheFirstFindersType()
        {
            // The first recognizer holds two keywords split by "; " and gives a description. The
            // second is a regular expression with no description.
            var recognizers = new[]
            {
                new Recognizer { Text = "shall; must", ElementType = "Requirement", Description = "Obligation" },
                new Recognizer { Text = @"\d+ days", ElementType = "Instruction", RecognizerType = Recognizer.RecognizerTypes.Expression }
            };

            // Both recognizers fire on this sentence. "SHALL" matches the keyword despite its
            // case, and "30 days" matches the expression. The element type comes from the first
            // recognizer listed, and Recognized shows the description for the keyword but the
            // pattern itself for the expression.
            ScanResult found = AnalyzeDocumentQTask.Scan("The offeror SHALL deliver within 30 days.", recognizers);

            Assert.Equal("Requirement", found.ElementType);
            Assert.True(found.IsSelected);
            Assert.Equal(new[] { "Obligation", @"\d+ days" }, found.Recognized);
            Assert.Equal(new[] { "shall", "30 days" }, found.TextRecognized);
            // Only the expression fires here, so its type, Instruction, is taken.
            Assert.Equal("Instruction", AnalyzeDocumentQTask.Scan("Delivery within 30 days.", recognizers).ElementType);
            // "marshall" and "shallows" hold "shall" only inside longer words, so no whole-word
            // match is found and the scan gives null, as it does for empty text.
            Assert.Null(AnalyzeDocumentQTask.Scan("The marshall walks along the shallows.", recognizers));
            Assert.Null(AnalyzeDocumentQTask.Scan(string.Empty, recognizers));
        }

        [Fact]
        public void AcceptedSectionsAreMarkedFoundAgainMergedAndSplitInTheDocument()
        {
            var data = new ProjectData(ElementTypeCollection.LoadDefaults());
            ProjectDataFile pdf = data.Files.Add("RFP.docx", ProjectDataFileType.Document, null);
            Word._Document document = OpenDocument(WordFiles.Write(Path.Combine(folder, "RFP.docx"),
                "The offeror shall deliver the system.", "The offeror shall train the staff.", "The offeror shall keep spares."));
            // The paragraphs are 37, 34 and 30 characters long, each followed by its paragraph
            // mark. So they start at 0, 38 (37 + 1) and 73 (72 + 1), and each range ends just
            // before its mark.
            var sections = new[] { Range(document, 0, 37), Range(document, 38, 72), Range(document, 73, 103) };

            // Each section becomes an element of type Instruction. It is marked in the document
            // under its ID and file ID, and it is added to the project data.
            List<RfpElement> accepted = sections.Select(range =>
                {
                    RfpElement element = RfpElements.New(data, range, "Instruction", pdf);
                    LocationMark.Add(element.ID.ToString(), range, pdf.FileId);
                    data.RfpElements.Add(element);
                    return element;
                }).ToList();

            Assert.Equal("The offeror shall train the staff.", accepted[1].Text);
            Assert.Equal("Instruction", accepted[1].Type);
            Assert.Equal(pdf.FileId.ToString(), accepted[1].FileId);
            // FileLocation is the start of the section's range, 38 for the second paragraph.
            Assert.Equal(38, accepted[1].FileLocation);
            // FromRange finds each element again from its marked range alone.
            Assert.Equal(accepted, sections.Select(range => RfpElements.FromRange(data, range)));

            // A marked section in between blocks a merge; neighbours become one section.
            var first = new LocationMark(document, accepted[0].ID.ToString());
            Assert.Throws<ArgumentException>(() => first.Merge(new LocationMark(document, accepted[2].ID.ToString())));
            // After the merge, the first element's mark covers 0 to 72: both paragraphs and the
            // mark between them. The second range no longer finds any element.
            first.Merge(new LocationMark(document, accepted[1].ID.ToString()));
            Assert.Same(accepted[0], RfpElements.FromRange(data, Range(document, 0, 72)));
            Assert.Null(RfpElements.FromRange(data, sections[1]));

            // A split ends the section at the caret and marks the rest for the new element.
            var merged = new LocationMark(document, accepted[0].ID.ToString());
            // 38 is where the second paragraph starts, so the first element again covers only the
            // first paragraph and its paragraph mark.
            merged.End = 38;
            var part = new RfpElement { ID = Guid.NewGuid() };
            data.RfpElements.Add(part);
            // The split-off part gets a new mark over the old second paragraph, under its own ID.
            LocationMark.Add(part.ID.ToString(), Range(document, 38, 72), pdf.FileId);
            Assert.Same(accepted[0], RfpElements.FromRange(data, sections[0]));
            Assert.Same(part, RfpElements.FromRange(data, sections[1]));
        }

        [Fact]
        public void AmendmentIsComparedWithTheRequirementsOfTheSolicitation()
        {
            var data = new ProjectData(ElementTypeCollection.LoadDefaults()) { Title = "Bid" };
            data.Files.Add("Bid.mpml", ProjectDataFileType.Data, null);
            ProjectDataFile solicitation = data.Files.Add("RFP.docx", ProjectDataFileType.Document, null);
            ProjectDataFile amendment = data.Files.Add("Amendment 1.docx", ProjectDataFileType.Amendment, null);
            solicitation.WasOpenOnClose = false;
            amendment.WasOpenOnClose = false;
            var delivery = new RfpElement { ID = Guid.NewGuid(), Type = "Requirement", FileId = solicitation.FileId.ToString(), Text = "The contractor shall deliver the system within 90 days." };
            var training = new RfpElement { ID = Guid.NewGuid(), Type = "Requirement", FileId = solicitation.FileId.ToString(), Text = "The contractor shall train ten operators." };
            data.RfpElements.Add(delivery);
            data.RfpElements.Add(training);
            // Against the two requirements, this amendment changes 90 days to 120 days, repeats
            // the training sentence unchanged, adds an empty paragraph, and adds one new sentence.
            WordFiles.Write(Path.Combine(folder, "Amendment 1.docx"),
                "The contractor shall deliver the system within 120 days.",
                "The contractor shall train ten operators.",
                "",
                "Offers shall include a warranty of two years.");

            // Saving and reopening gives the amendment a ProjectFile, which the task takes its
            // file name, ID and path from.
            Project project = SaveAndOpen(data);
            ProjectFile file = project.Files.Single(f => f.PDF.Type == ProjectDataFileType.Amendment);
            var task = new AnalyzeAmendmentQTask
                       {
                           TaskData = new AnalyzeAmendmentQTask.Args { Results = new CompareResultCollection(), ProjectFile = file, Document = OpenDocument(file.FullPath), MatchTolerance = 80 }
                       };

            task.Execute();

            Assert.Null(task.Error);
            Assert.Equal(TaskResult.Completed, task.Result);
            Assert.Equal("Amendment 1.docx", task.TaskArgs.FileName);
            Assert.Equal(amendment.FileId, task.TaskArgs.FileId);
            // The unchanged requirement and the empty paragraph give no result.
            Assert.Equal(2, task.TaskArgs.Results.Count);
            CompareResult changed = task.TaskArgs.Results[0];
            Assert.Equal(delivery.ID, changed.Match.ID);
            Assert.True(changed.CanUpdate);
            Assert.False(changed.CanAddNew);
            // The changed sentence scores 89 against the delivery requirement, at or above the
            // tolerance of 80. It is therefore offered as an update of that requirement rather
            // than as a new element.
            Assert.Equal(89, changed.Equality);
            Assert.Contains("<del", changed.HtmlDiffs);
            Assert.Contains("<ins", changed.HtmlDiffs);
            // The changed paragraph runs from 0 to 56: "The contractor shall deliver the system
            // within 120 days." is 56 characters, and the paragraph mark is left out.
            Assert.Equal(new System.Windows.Point(0, 56), changed.Range);
            CompareResult added = task.TaskArgs.Results[1];
            Assert.Null(added.Match);
            Assert.True(added.CanAddNew);
            // The new sentence matches no requirement and is offered as a new element.
            Assert.Equal("Offers shall include a warranty of two years.", added.Text);
            Assert.All(task.TaskArgs.Results, r => Assert.True(r.IsSelected));
        }

        [Fact]
        public void SpreadsheetImportMapsTheHeaderRowAndAddsTheAcceptedRows()
        {
            var data = new ProjectData(ElementTypeCollection.LoadDefaults()) { Title = "Bid" };
            data.Files.Add("Bid.mpml", ProjectDataFileType.Data, null);
            data.Files.Add("Requirements.xlsx", ProjectDataFileType.Document, null);
            var existing = new RfpElement { ID = Guid.NewGuid(), Type = "Requirement", Text = "Existing" };
            // The existing element gives the project an Owner attribute, which the expected
            // mappings include.
            existing.Attributes.Add(new ElementAttribute(DataTypeCategory.RfpElement) { Name = "Owner" });
            data.RfpElements.Add(existing);
            Project project = SaveAndOpen(data);
            ProjectFile file = project.Files.Single(f => f.ContentType.Type == ProjectFile.FileContentTypes.ExcelSpreadsheet);
            // The header row names the columns. The first row's text has leading spaces and a
            // trailing CR LF, the second row's text is empty, and the third row has no owner.
            WriteWorkbook(file.FullPath, "Matrix",
                new[] { "Ref", "Requirement", "Owner", "Text" },
                new[] { "3.1", "x", "Ann", "  The offeror shall deliver.\r\n" },
                new[] { "3.2", "x", "Bob", "" },
                new[] { "3.3", "x", "", "The offeror shall train." });
            var spreadsheet = new AnalyzeSpreadsheetViewModel(null);

            spreadsheet.StartAnalysis(project, file);

            Assert.True(spreadsheet.IsVisible);
            Assert.Equal(new[] { "Matrix" }, spreadsheet.Sheets);
            Assert.Equal("Matrix", spreadsheet.SelectedSheet);
            // Text and Owner find their columns, D and C, by header name. No header is called
            // Location, so it stays unmapped until the test maps it to the Ref column, A.
            Assert.Equal(new[] { "Text:D", "Location:", "Owner:C" }, spreadsheet.PropertyMappings.Select(m => m.PropertyName + ":" + m.Column));
            spreadsheet.PropertyMappings[1].Column = "A";
            var task = new AnalyzeSpreadSheetTask { TaskData = spreadsheet.TaskArgs };
            task.Execute();
            Assert.Null(task.Error);
            Assert.True(spreadsheet.CanAcceptResults);

            spreadsheet.AcceptResults.Execute(null);

            Assert.False(spreadsheet.IsVisible);
            Assert.Empty(spreadsheet.Results);
            // Skip(1) passes over the existing element, which stays first in the list.
            List<RfpElement> imported = project.Data.RfpElements.Skip(1).ToList();
            // The row with empty text is not imported, and the text of the imported rows is
            // trimmed of its spaces and line break.
            Assert.Equal(new[] { "The offeror shall deliver.", "The offeror shall train." }, imported.Select(e => e.Text));
            Assert.Equal(new[] { "3.1", "3.3" }, imported.Select(e => e.Location));
            Assert.Equal("Ann", imported[0].Attributes.GetByName("Owner", DataTypeCategory.RfpElement).Value);
            Assert.All(imported, e => Assert.Equal(file.FileId.ToString(), e.FileId));

            // Another sheet maps only the headers found on it.
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(file.FullPath, true))
            {
                WorksheetPart notes = document.WorkbookPart.AddNewPart<WorksheetPart>();
                // The new sheet holds only a "Text" header, in B1. Its SheetId is 2 because the
                // first sheet holds 1.
                notes.Worksheet = new S.Worksheet(new S.SheetData(new S.Row(new S.Cell { CellReference = "B1", DataType = S.CellValues.InlineString,
                                                                                        InlineString = new S.InlineString(new S.Text("Text")) }) { RowIndex = 1 }));
                document.WorkbookPart.Workbook.Sheets.Append(new S.Sheet { Id = document.WorkbookPart.GetIdOfPart(notes), SheetId = 2, Name = "Notes" });
            }
            spreadsheet.SelectedSheet = "Notes";
            // Changing the sheet maps the columns again: Text moves to B, Owner finds no column,
            // and the Location mapping set on the first sheet is dropped.
            Assert.Equal(new[] { "Text:B", "Location:", "Owner:" }, spreadsheet.PropertyMappings.Select(m => m.PropertyName + ":" + m.Column));
        }

        [Fact]
        public void ExportWritesTheTableIntoATemplateWorkbookAndAWordDocument()
        {
            var table = new DataTable("RfpElement");
            // The Caption set here heads the column in the Word table. Location keeps the default
            // caption, its column name.
            table.Columns.Add("Text").Caption = "Requirement";
            table.Columns.Add("Location");
            table.Rows.Add("Deliver the system.\r\nTrain the staff.", "3.1");
            table.Rows.Add("Keep spares.", null);
            string template = Path.Combine(folder, "Template.xlsx");
            // The template brings its own header row and one old data row.
            WriteWorkbook(template, "Matrix", new[] { "Our requirement", "Where" }, new[] { "old row", "old" });
            string workbook = Path.Combine(folder, "Export.xlsx");
            string document = Path.Combine(folder, "Export.docx");

            Exporter.WriteWorkbook(table, workbook, template);
            Exporter.WriteDocument(table, "Requirements", document);

            using (SpreadsheetDocument spreadsheet = SpreadsheetDocument.Open(workbook, false))
            {
                // The template's header row is kept and its old row is replaced by the data. The
                // CR LF in the first text becomes a single "\n", and the null Location gives an
                // empty cell.
                Assert.Equal(new[] { "Our requirement|Where", "Deliver the system.\nTrain the staff.|3.1", "Keep spares.|" },
                    spreadsheet.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<S.Row>()
                               .Select(r => string.Join("|", r.Elements<S.Cell>().Select(c => c.GetValue(spreadsheet.WorkbookPart)))));
                // The cells carry their references, by which the spreadsheet import finds columns.
                Assert.Equal(new[] { "A2", "B2", "A3", "B3" },
                    spreadsheet.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<S.Row>().Skip(1)
                               .SelectMany(r => r.Elements<S.Cell>()).Select(c => (string)c.CellReference));
            }
            using (WordprocessingDocument word = WordprocessingDocument.Open(document, false))
            {
                W.Body body = word.MainDocumentPart.Document.Body;
                Assert.Equal("Requirements", body.Elements<W.Paragraph>().First().InnerText);
                List<W.TableRow> rows = body.Descendants<W.TableRow>().ToList();
                // In the document, the line break becomes a Break element. InnerText skips the
                // break, so the two sentences run together, and the next assertion checks that
                // exactly one Break is there.
                Assert.Equal(new[] { "Requirement|Location", "Deliver the system.Train the staff.|3.1", "Keep spares.|" },
                    rows.Select(r => string.Join("|", r.Elements<W.TableCell>().Select(c => c.InnerText))));
                Assert.Single(rows[1].Descendants<W.Break>());
            }
        }

        [Fact]
        public void GridLayoutIsSavedForItsGridSelectedAndItsColumnsShown()
        {
            SettingsView view = AnalysisSettings.Default.View;
            // Guids keep these layout names apart from any layouts already in the shared settings.
            var first = new TableLayout { Name = "First " + Guid.NewGuid(), ControlName = "referenceTableControl" };
            var outline = new TableLayout { Name = "Outline " + Guid.NewGuid(), ControlName = "projectTableControl" };
            view.TableLayouts.AddRange(new[] { first, outline });
            var mine = new TableLayout { Name = "Mine " + Guid.NewGuid(), ControlName = "referenceTableControl" };
            mine.ColumnDispaly.Add(new TableLayout.ColumnDisplyDef("Text", "Requirement", 0, false, 300));
            mine.ColumnDispaly.Add(new TableLayout.ColumnDisplyDef("Rank", null, 1, false, 60));
            try
            {
                var selector = new GridLayoutSelectorViewModel { DataGridName = "referenceTableControl" };
                Assert.Contains(first, selector.Layouts);
                // The selector lists only layouts whose ControlName matches its DataGridName, so
                // the layout for projectTableControl is left out.
                Assert.DoesNotContain(outline, selector.Layouts);

                // Saving adds the layout to the shared settings, appends it to the list, selects
                // it and shows its properties.
                selector.SaveNewLayout.Execute(mine);

                Assert.Contains(mine, view.TableLayouts);
                Assert.Same(mine, selector.Layouts.Last());
                Assert.Same(mine, selector.SelectedLayout);
                Assert.True(selector.IsLayoutPropsVisible);
                // The layout that is already selected cannot be selected again.
                Assert.False(selector.SelectLayout.CanExecute(mine));
                selector.TableLayoutProperties.ShowAllColumns.Execute(null);
                Assert.All(mine.ColumnDispaly, c => Assert.True(c.Visible));
                // Selecting another layout moves the properties model to it and hides the
                // properties panel.
                selector.SelectLayout.Execute(first);
                Assert.Same(first, selector.SelectedLayout);
                Assert.Same(first, selector.TableLayoutProperties.Model);
                Assert.False(selector.IsLayoutPropsVisible);
            }
            finally
            {
                // The three layouts are taken out of the shared settings again, whether or not the
                // test passed.
                foreach (TableLayout layout in new[] { first, outline, mine })
                    view.TableLayouts.Remove(layout);
            }
        }

        [Fact]
        public void WorksheetIsMadeFromTheTemplateAndItsControlsShowTheElementData()
        {
            var data = new ProjectData(ElementTypeCollection.LoadDefaults()) { Title = "Bid" };
            data.Files.Add("Bid.mpml", ProjectDataFileType.Data, null);
            var requirement = new RfpElement { ID = Guid.NewGuid(), Type = "Requirement", Text = "The offeror shall deliver." };
            data.RfpElements.Add(requirement);
            var approach = new ProjectElement { ID = Guid.NewGuid(), Type = "Section", Text = "Management approach" };
            var staffing = new ProjectElement { ID = Guid.NewGuid(), Type = "Section", Text = "Staffing" };
            data.Elements.AddRange(new[] { approach, staffing });
            approach.Attributes.Add(new ElementAttribute(DataTypeCategory.OutlineHeading) { Name = "Page Limit", Value = "5" });
            approach.References.Add(requirement);
            // The storyboard file is tied to both headings by their IDs joined with ";"; this is
            // how the worksheet finds its two elements.
            data.Files.Add("Approach.docx", ProjectDataFileType.Storyboard, approach.ID + ";" + staffing.ID).WasOpenOnClose = false;
            Project project = SaveAndOpen(data);
            string template = Path.Combine(folder, "Worksheet.dotx");
            using (WordprocessingDocument document = WordprocessingDocument.Create(template, DocumentFormat.OpenXml.WordprocessingDocumentType.Template))
            {
                // Three controls are bound to element data by their tags. The "*Summary" control
                // holds its own content instead, and that content is read back as outline content.
                document.AddMainDocumentPart().Document = new W.Document(new W.Body(
                    Control("XRS_ElementText"), Control("XRS_Page Limit"), Control("XRS_Requirement References"),
                    Control("XRS_*Summary", new W.Paragraph(new W.Run(new W.Text("Our summary."))))));
            }
            string oldTemplate = AnalysisSettings.Default.General.StoryboardTemplate;
            // The template path is a shared setting, so the old path is kept and put back in the
            // finally block.
            AnalysisSettings.Default.General.StoryboardTemplate = template;
            try
            {
                Storyboard worksheet = project.Storyboards.Single();
                Assert.Equal(new[] { approach, staffing }, worksheet.Elements);
                var task = new UpdateStoryboardXQTask { TaskData = new UpdateStoryboardXQTask.Args { Storyboard = worksheet, Project = project } };

                // The second run follows a change to the second element's text. This shows that an
                // existing worksheet is updated, not only made from the template.
                task.Execute();
                worksheet.Elements[1].Text = "Staffing plan";
                task.Execute();

                Assert.Null(task.Error);
                Assert.Equal(TaskResult.Completed, task.Result);
                using (WordprocessingDocument document = WordprocessingDocument.Open(worksheet.FileName, false))
                {
                    // The worksheet is saved as a document, even though it was made from a
                    // template.
                    Assert.Equal(DocumentFormat.OpenXml.WordprocessingDocumentType.Document, document.DocumentType);
                    XElement values = document.MainDocumentPart.CustomXmlParts.Single().GetXDocument().Root.Elements().Single();
                    XNamespace ns = "urn:DalsaBex.Meridian.Worksheet.Data";
                    Assert.Equal("Bid", (string)values.Element(ns + "ProjectTitle"));
                    // The texts of the elements are joined with "\n". A space in an attribute name
                    // becomes "_" in the element name, as in Page_Limit.
                    Assert.Equal("Management approach\nStaffing plan", (string)values.Element(ns + "ElementText"));
                    Assert.Equal("5", (string)values.Element(ns + "Page_Limit"));
                    Assert.Equal(requirement.GetReferenceValue(), (string)values.Element(ns + "Requirement_References"));
                    // Only the three data controls get bindings. The "*Summary" control has none,
                    // and its text is read back through GetOutlineContent.
                    Assert.Equal(new[] { "/ns0:Meridian[1]/ns0:Worksheet[1]/ns0:ElementText[1]", "/ns0:Meridian[1]/ns0:Worksheet[1]/ns0:Page_Limit[1]",
                                         "/ns0:Meridian[1]/ns0:Worksheet[1]/ns0:Requirement_References[1]" },
                                 document.MainDocumentPart.Document.Descendants<W.DataBinding>().Select(b => b.XPath.Value));
                    Assert.Equal("Our summary.", new WorksheetDataContext().GetOutlineContent(document).ContentElements.Single().InnerText);
                }
                // A picture linked rather than embedded is read with the outline, with no image of its own.
                using (var stream = new MemoryStream())
                using (WordprocessingDocument document = WordprocessingDocument.Create(stream, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                {
                    // The Blip sets Link rather than Embed, so no image part is stored in the
                    // package.
                    document.AddMainDocumentPart().Document = new W.Document(new W.Body(Control("XRS_*Summary", new W.Paragraph(new W.Run(new W.Drawing(
                        new DocumentFormat.OpenXml.Drawing.Wordprocessing.Inline(new DocumentFormat.OpenXml.Drawing.Graphic(new DocumentFormat.OpenXml.Drawing.GraphicData(
                            new DocumentFormat.OpenXml.Drawing.Pictures.Picture(new DocumentFormat.OpenXml.Drawing.Pictures.BlipFill(
                                new DocumentFormat.OpenXml.Drawing.Blip { Link = "rId9" })))))))))));
                    Assert.Empty(new WorksheetDataContext().GetOutlineContent(document).MediaParts);
                }
            }
            finally
            {
                AnalysisSettings.Default.General.StoryboardTemplate = oldTemplate;
            }
        }

        [Fact]
        public void ReferencesLinkTheRequirementsToTheHeadingAndAreCleared()
        {
            var data = new ProjectData(ElementTypeCollection.LoadDefaults());
            var delivery = new RfpElement { Type = "Requirement", Text = "Deliver the system." };
            var training = new RfpElement { Type = "Requirement", Text = "Train the staff." };
            data.RfpElements.AddRange(new[] { delivery, training });
            var heading = new ProjectElement { Type = "Section", Text = "Approach" };
            data.Elements.Add(heading);
            var requirements = data.RfpElements.Select(e => new RfpElementViewModel(e)).ToList();
            var headingViewModel = new ElementViewModel(heading, null);

            // Adding references fills the heading's References and makes each requirement's
            // ReferencedBy show the heading and its text.
            headingViewModel.AddReferences(requirements);

            Assert.Equal(new IElementBase[] { delivery, training }, heading.References);
            Assert.All(requirements, r => Assert.Equal(new[] { heading }, r.ReferencedBy.Elements));
            Assert.Equal("Approach", requirements[0].ReferencedBy.Text);
            headingViewModel.ClearReferences();
            Assert.Empty(heading.References);
            // Clearing empties both the referenced elements and their stored IDs.
            Assert.Empty(heading.ReferenceIds);
        }

        [Fact]
        public void OutlineTemplateUpdatesKnownHeadingsInsertsTheOthersAndIsUndoneAsOneStep()
        {
            // With IsAutoNumbered set, the headings are numbered from their order: four top-level
            // sections give "1" to "4".
            var data = new ProjectData(ElementTypeCollection.LoadDefaults()) { Title = "Bid", IsAutoNumbered = true };
            data.Files.Add("Bid.mpml", ProjectDataFileType.Data, null);
            var intro = new ProjectElement { ID = Guid.NewGuid(), Type = "Section", Text = "Introduction" };
            intro.Attributes.Add(new ElementAttribute(DataTypeCategory.OutlineHeading) { Name = "Owner", Value = "Ann" });
            var pricing = new ProjectElement { ID = Guid.NewGuid(), Type = "Section", Text = "Pricing" };
            data.Elements.AddRange(new[] { intro, pricing });
            Project project = SaveAndOpen(data);
            // The element is taken from the reopened project, so the import updates the instance
            // the project holds.
            intro = project.Data.Elements[0];
            // The clone keeps the heading's ID, which lets the import treat it as a known heading.
            // Only its attribute value is changed.
            var known = (ProjectElement)intro.Clone();
            known.Attributes[0].Value = "Bob";
            string file = Path.Combine(folder, "Outline.xotl");
            new ElementCollection(project.Data, new[] { known, new ProjectElement { ID = Guid.NewGuid(), Type = "Section", Text = "Approach" },
                                                        new ProjectElement { ID = Guid.NewGuid(), Type = "Section", Text = "Staffing" } })
                .Save<ElementCollection>(file);

            // The known heading is updated in place, and the two new headings are inserted after
            // the given heading, before Pricing.
            project.ImportOutline(ElementCollection.LoadFromFile<ElementCollection>(project.Data, file), intro);

            Assert.Equal(new[] { "Introduction", "Approach", "Staffing", "Pricing" }, project.Data.Elements.Select(e => e.Text));
            Assert.Equal("Bob", intro.Attributes[0].Value);
            Assert.Equal(new[] { "1", "2", "3", "4" }, project.Data.Elements.Select(e => e.Outline.Numbering));
            // One undo takes out both inserted headings. CanUndo being false afterwards shows that
            // the whole import was recorded as a single step.
            project.OutlineHistory.Undo();
            Assert.Equal(new[] { "Introduction", "Pricing" }, project.Data.Elements.Select(e => e.Text));
            Assert.False(project.OutlineHistory.CanUndo);
            project.OutlineHistory.Redo();
            Assert.Equal(new[] { "Introduction", "Approach", "Staffing", "Pricing" }, project.Data.Elements.Select(e => e.Text));
        }

        [Fact]
        public void OutlineOptionsReadAndWriteTheGeneralSettings()
        {
            SettingsGeneral general = AnalysisSettings.Default.General;
            bool old = general.IncludeAnnotations;
            try
            {
                // The option reads its value through the lambda, so it reflects the setting even
                // when the setting is changed elsewhere.
                var option = new GeneralOptionCommandViewModel("Annotations", null, general, () => general.IncludeAnnotations);
                var changed = new List<string>();

                option.OptionValue = !old;
                Assert.Equal(!old, general.IncludeAnnotations);
                // The handler is attached after the option's own write, so only the change made
                // directly on the settings is recorded.
                option.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
                general.IncludeAnnotations = old;
                Assert.Equal(old, option.OptionValue);
                // The change made on the settings reaches the option as exactly one OptionValue
                // notification.
                Assert.Equal(new[] { "OptionValue" }, changed);
            }
            finally
            {
                general.IncludeAnnotations = old;
            }
        }

        private Project SaveAndOpen(ProjectData data)
        {
            string projectFile = Path.Combine(folder, "Bid.mpml");
            // The project is always saved as Bid.mpml in the test's folder and then reopened from
            // that file, so each test works on what was written to disk.
            data.Save(projectFile);
            return Project.Open(projectFile, new Common(projectFile));
        }

        private static W.SdtBlock Control(string tag, params W.Paragraph[] content)
        {
            // A control given no paragraphs gets one empty paragraph as its content.
            return new W.SdtBlock(new W.SdtProperties(new W.Tag { Val = tag }),
                                  new W.SdtContentBlock(content.Length == 0 ? new[] { new W.Paragraph() } : content));
        }

        /// <summary>
        /// A workbook as Excel writes it: shared strings, and every cell with its reference.
        /// </summary>
        private static void WriteWorkbook(string fileName, string sheetName, params string[][] rows)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(fileName, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbook = document.AddWorkbookPart();
                var strings = new List<string>();
                // Row r and column c from 0 give references such as C2 for r = 1 and c = 2. Each
                // value is added to the shared strings in order, and the cell holds its index. The
                // SheetData and Row constructors read these sequences at once, so the strings list
                // is complete before the shared string table is built from it.
                var sheetData = new S.SheetData(rows.Select((row, r) => new S.Row(row.Select((value, c) =>
                    {
                        strings.Add(value);
                        return new S.Cell { CellReference = (char)('A' + c) + (r + 1).ToString(), DataType = S.CellValues.SharedString,
                                            CellValue = new S.CellValue((strings.Count - 1).ToString()) };
                    })) { RowIndex = (uint)(r + 1) }));
                WorksheetPart sheet = workbook.AddNewPart<WorksheetPart>();
                sheet.Worksheet = new S.Worksheet(sheetData);
                workbook.AddNewPart<SharedStringTablePart>().SharedStringTable =
                    new S.SharedStringTable(strings.Select(s => new S.SharedStringItem(new S.Text(s))));
                // The sheet entry points to the worksheet part by the relationship ID that
                // AddNewPart gave it.
                workbook.Workbook = new S.Workbook(new S.Sheets(new S.Sheet { Id = workbook.GetIdOfPart(sheet), SheetId = 1, Name = sheetName }));
            }
        }

        private static Word._Document OpenDocument(string fileName)
        {
            object name = fileName;
            object missing = Type.Missing;
            // Each optional argument of Open is passed as Type.Missing, so every option takes its
            // default.
            return new Word.Application().Documents.Open(ref name, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
        }

        private static Word.Range Range(Word._Document document, int start, int end)
        {
            object from = start;
            object to = end;
            // Start and end are character positions in the document's text, with end not included.
            return document.Range(ref from, ref to);
        }
    }
}
