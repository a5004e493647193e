/*
 * Tests the analysis program's project logic and option pages, each test in its own temporary
 * folder. xUnit builds a new instance for each test, so the constructor makes the folder and
 * Dispose deletes it with everything the test wrote. Projects are made with Project.Create, and
 * Reopen saves them and loads them again. Settings.Default is shared by all tests, so every test
 * that changes it reads the old values first and writes them back in a finally block. The option
 * pages are built on MainWindow(), a main window view model whose constructor never ran.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using DalsaBex.AppUpdater.Context;
using DalsaBex.IO.Store;
using DalsaBex.Meridian;
using DalsaBex.Meridian.Analysis.Logic;
using DalsaBex.Meridian.Analysis.ViewModel;
using DalsaBex.Meridian.Analysis.ViewModel.Options;
using Xunit;
using Settings = DalsaBex.Meridian.Analysis.Properties.Settings;

namespace DalsaBex.Tests
{
    /// <summary>
    /// The home, project and options jobs of the WPF program (007) under Mono. App derives from
    /// WPF's Application, which Mono does not have, so no method that names App runs here (nor
    /// the pages' MainViewModel getter, which falls back to App's): the tests start at the
    /// project logic and the option pages that the commands reach. The pages get a main window
    /// view model made without its constructor, which shows the home page through App.
    /// </summary>
    public class AnalysisAppTests : IDisposable
    {
        /// <summary>
        /// Guid format "N" gives 32 hex digits with no hyphens. Each instance therefore gets a
        /// folder name no other run uses, and Dispose can delete it outright.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "AnalysisAppTests" + Guid.NewGuid().ToString("N"));

        public AnalysisAppTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The delete is recursive because the tests write subfolders under this folder
            // (Sources, Bids, Published).
            Directory.Delete(folder, true);
        }

        [Fact]
        public void NewProjectIsMadeInTheLocationFromTheTitleWithItsSourceFilesAndOpensAsSaved()
        {
            string rfp = Source("RFP.docx");
            var page = new NewProjectViewModel(null) { Title = "Pipes", ProjectLocation = Path.Combine(folder, "Bids") };
            page.SourceFiles.Add(new FileInfoViewModel(rfp));
            page.SourceFiles.Add(new FileInfoViewModel(Source("Scan.pdf")));

            // The page's values go into NewProjectInfo the way the page's command passes them on,
            // with each source file given by its FullName.
            Project project = Project.Create(new NewProjectInfo
                                                 {
                                                     Title = page.Title,
                                                     ProjectLocation = page.ProjectLocation,
                                                     SourceFiles = page.SourceFiles.Select(f => f.FullName).ToList()
                                                 });

            Assert.Equal(page.ProjectFile, project.Files.DataFileUrl);
            Assert.Equal("Pipes", project.Data.Title);
            // The document is copied into the project folder and listed by its name there; the
            // PDF is no file a project takes.
            ProjectFile document = project.Files.Single(f => f.PDF.Type != ProjectDataFileType.Data);
            Assert.Equal(ProjectDataFileType.Document, document.PDF.Type);
            Assert.Equal("RFP.docx", document.PDF.Url);
            Assert.Equal("rfp", File.ReadAllText(document.FullPath));
            // The document's path differs from the source path, so the project holds a copy and
            // not a link to the original.
            Assert.NotEqual(rfp, document.FullPath);

            // Save writes what changed since.
            project.Data.Elements.Add(new ProjectElement { Type = "Section", Text = "Scope" });
            // Reopen marks the documents closed, saves, and opens a new Project from the data
            // file. Every check below it reads from disk and not from the object in memory.
            Project again = Reopen(project);
            Assert.Equal("Pipes", again.Data.Title);
            Assert.Equal("Scope", again.Data.Elements.Single().Text);
            // The document keeps its FileId and its path across the save and the open.
            Assert.Equal(document.FullPath, again.Files.Single(f => f.FileId == document.FileId).FullPath);

            // The application tells the user which value is missing by the parameter name.
            Assert.Equal("title", Assert.Throws<ArgumentNullException>(() => Project.Create(new NewProjectInfo { Title = " ", ProjectLocation = folder })).ParamName);
            // ProjectLocation is left null here. On the line above, a title of only a space is
            // also treated as missing.
            Assert.Equal("project location", Assert.Throws<ArgumentNullException>(() => Project.Create(new NewProjectInfo { Title = "Pipes" })).ParamName);
        }

        [Fact]
        public void DroppedFilesAreImportedIntoTheProjectFolderAsTheKeysSay()
        {
            Project project = NewProject();
            int changes = 0;
            project.Files.CollectionChanged += (sender, e) => changes++;

            // Ctrl held on the drop imports amendments; files the project cannot take are left out.
            project.ImportFile(new[] { Source("Amendment 1.docx"), Source("Drawing.dwg") }, ProjectDataFileType.Amendment);

            // The file gets its type from the second argument of ImportFile. Here that is
            // Amendment.
            ProjectFile amendment = project.Files.Single(f => f.PDF.Type == ProjectDataFileType.Amendment);
            Assert.Equal("Amendment 1.docx", amendment.PDF.Url);
            // The imported copy sits directly in the project folder and keeps its original file
            // name.
            Assert.Equal(Path.Combine(project.Files.ProjectPath.FullName, "Amendment 1.docx"), amendment.FullPath);
            Assert.True(File.Exists(amendment.FullPath));
            Assert.Equal(1, changes);

            // A file that lies in the project folder already is listed as it is.
            string answers = Path.Combine(project.Files.ProjectPath.FullName, "Answers.txt");
            // The file is written inside the project folder before the import, so the import has
            // nothing to copy.
            File.WriteAllText(answers, "answers");
            project.ImportFile(new[] { answers });
            Assert.Equal("answers", File.ReadAllText(project.Files.Single(f => f.FileName == "Answers.txt").FullPath));
            // The Files indexer looks a file up by its full path.
            Assert.Equal(ProjectDataFileType.Document, project.Files[answers].PDF.Type);
        }

        [Fact]
        public void PublishedProjectOpensFromTheOtherLocationWithItsFiles()
        {
            Project project = NewProject(Source("RFP.docx"));
            // Marks the documents closed before publishing. An open flag would make the project
            // reopen the document through App, and App cannot run here.
            MarkClosed(project);
            string target = Path.Combine(folder, "Published");

            project.PublishTo(target);

            // The original project's data file stays in Bids. Publishing writes a copy and does
            // not move the project.
            Assert.Equal(Path.Combine(folder, "Bids", "Pipes.mpml"), project.Files.DataFileUrl);
            string published = Path.Combine(target, "Pipes.mpml");
            // The published copy is opened with its own Common store, built from the published
            // path.
            Project copy = Project.Open(published, new Common(published));
            ProjectFile document = copy.Files.Single(f => f.PDF.Type == ProjectDataFileType.Document);
            // In the copy, the document's path resolves against the target folder and not the
            // original Bids folder.
            Assert.Equal(Path.Combine(target, "RFP.docx"), document.FullPath);
            Assert.Equal("rfp", File.ReadAllText(document.FullPath));
        }

        [Fact]
        public void RecentProjectsListTheLastOpenedFirstOnceEachUpToTheHistoryLength()
        {
            // This is the collection held in the settings, not a copy. The test saves its entries
            // first and puts them back in the finally block.
            StringCollection recent = Settings.Default.RecentProjects;
            string[] before = recent.Cast<string>().ToArray();
            int length = Settings.Default.HistoryLength;
            try
            {
                recent.Clear();
                var list = new RecentProjectsList();

                list.Add(@"C:\Bids\Pipes.mpml");
                list.Add(@"C:\Bids\Valves.mpml");
                // This path differs from the first one only in letter case. The expected list
                // shows that it replaces the older entry and moves to the front with its own
                // spelling.
                list.Add(@"c:\bids\pipes.mpml");
                Assert.Equal(new[] { @"c:\bids\pipes.mpml", @"C:\Bids\Valves.mpml" }, list);

                // Adds HistoryLength more paths. If the length were 10, the list would hold Bid 9
                // down to Bid 0, and both earlier paths would be dropped as the oldest.
                for (int i = 0; i < length; i++)
                    list.Add("Bid " + i + ".mpml");
                Assert.Equal(length, list.Count);
                Assert.Equal("Bid " + (length - 1) + ".mpml", list[0]);
                // The settings keep the list for the next start.
                Assert.Equal(list, recent.Cast<string>());
                // A list built fresh from the settings equals the one in use, so every Add was
                // written through to the settings.
                Assert.Equal(list, new RecentProjectsList());
            }
            finally
            {
                recent.Clear();
                // Only RecentProjects is restored, because HistoryLength is only read.
                recent.AddRange(before);
            }
        }

        [Fact]
        public void ProjectPropertiesBringTheElementsInLineWithTheirAttributesAndTypes()
        {
            Project project = NewProject();
            var heading = new ProjectElement { ID = Guid.NewGuid(), Type = "Section", Text = "Scope" };
            heading.Attributes.Add(new ElementAttribute(DataTypeCategory.OutlineHeading) { Name = "Owner", Value = "Ann" });
            // The requirement is an RfpElement and goes in RfpElements. The heading goes in
            // Elements. The two lists keep their attributes separately.
            var requirement = new RfpElement { ID = Guid.NewGuid(), Type = "Instruction", Text = "Offers shall be bound." };
            requirement.Attributes.Add(new ElementAttribute(DataTypeCategory.RfpElement) { Name = "Owner", Value = "Bob" });
            project.Data.Elements.Add(heading);
            project.Data.RfpElements.Add(requirement);

            // Outline page: the outline attributes are now Reviewer alone.
            project.UpdateAttributes(new ElementAttributeCollection { new ElementAttribute(DataTypeCategory.OutlineHeading) { Name = "Reviewer" } },
                                     DataTypeCategory.OutlineHeading);

            // The heading's old attribute is removed, and the new name is added with no value.
            Assert.Equal(new[] { "Reviewer" }, heading.Attributes.Select(a => a.Name));
            // The requirement keeps its attribute and value because the update was limited to the
            // OutlineHeading category.
            Assert.Equal("Bob", requirement.Attributes.Single().Value);
            // The project's own list of attributes is updated as well as the elements.
            Assert.Equal(new[] { "Reviewer" }, project.Attributes.Where(a => a.Category == DataTypeCategory.OutlineHeading).Select(a => a.Name));

            // Solicitation page: a type moved to the outline takes its elements along.
            ElementType instruction = project.Data.ElementTypes.GetByName("Instruction");
            // The Instruction type is taken from the types the new project starts with. Changing
            // its category moves every requirement of that type from RfpElements to Elements.
            project.ElementTypes.ChangeCategory(instruction, DataTypeCategory.OutlineHeading);

            Assert.Empty(project.Data.RfpElements);
            // The element keeps its ID, text and type name when it moves.
            ProjectElement moved = project.Data.Elements.Single(e => e.ID == requirement.ID);
            Assert.Equal("Offers shall be bound.", moved.Text);
            Assert.Equal("Instruction", moved.Type);
            Assert.Equal(DataTypeCategory.OutlineHeading, instruction.Category);
        }

        [Fact]
        public void ScanOptionsAddAndDeleteRecognizersAndApplyThemToTheSettings()
        {
            RecognizerCollection saved = Settings.Default.Recognizers;
            PromptForOptionsSettings prompt = Settings.Default.PromptForOptions;
            bool scan = prompt.Scan;
            try
            {
                // MainWindow() gives a view model with every field unset. The page only holds it.
                var page = new ScanOptionsViewModel(MainWindow());
                ObservableCollection<TextRecognizerViewModel> texts = page.TextRecognizers;
                ObservableCollection<Recognizer> expressions = page.ExpressionRecognizers;
                // Reads the first text recognizer, so the test needs the settings to hold at least
                // one.
                Guid deleted = texts[0].ID;
                int count = texts.Count + expressions.Count;

                // AddNew chooses the kind of recognizer from the string argument. Two are added
                // and one is deleted below, so the saved total is count + 1.
                page.AddNew.Execute("Text");
                page.AddNew.Execute("Expression");
                page.Delete.Execute(texts[0]);
                // The prompt flag is flipped so the save has a change to write.
                page.PromptForOptions = !scan;
                Assert.True(page.SaveCommand.CanExecute(null));
                page.SaveCommand.Execute(null);

                RecognizerCollection recognizers = Settings.Default.Recognizers;
                Assert.Equal(count + 1, recognizers.Count);
                Assert.DoesNotContain(recognizers, r => r.ID == deleted);
                // The new recognizers are the last ones in each page list, and they are saved with
                // the kind they were added as.
                Assert.Contains(recognizers, r => r.ID == expressions.Last().ID && r.RecognizerType == Recognizer.RecognizerTypes.Expression);
                Assert.Contains(recognizers, r => r.ID == texts.Last().ID && r.RecognizerType == Recognizer.RecognizerTypes.Text);
                // prompt is the object read before the save. The save changed it in place rather
                // than replacing it.
                Assert.Equal(!scan, prompt.Scan);
                Assert.False(page.IsDirty);

                // Cancel goes back to what the settings hold.
                page.Delete.Execute(texts[0]);
                // Cancel undoes the delete just made. The counts are read from the page again
                // after the cancel and give the saved total.
                page.CancelChanges();
                Assert.Equal(count + 1, page.TextRecognizers.Count + page.ExpressionRecognizers.Count);
            }
            finally
            {
                Settings.Default.Recognizers = saved;
                prompt.Scan = scan;
            }
        }

        [Fact]
        public void TextRecognizerKeywordsAreAddedAndRemovedInItsText()
        {
            // A text recognizer keeps its keywords in Text, separated by semicolons.
            var recognizer = new Recognizer("shall;must") { RecognizerType = Recognizer.RecognizerTypes.Text };
            var keywords = new TextRecognizerViewModel(null, recognizer) { NewKeyWord = "will" };

            keywords.AddKeyWord.Execute(keywords.NewKeyWord);
            // This keyword is already in the text, so the text stays the same and the keyword is
            // not added twice.
            keywords.AddKeyWord.Execute("must");
            Assert.Equal("shall;must;will", recognizer.Text);
            // A successful add clears the input box.
            Assert.Equal(string.Empty, keywords.NewKeyWord);

            keywords.DeleteKeyWord.Execute("shall");
            Assert.Equal("must;will", recognizer.Text);
            keywords.DeleteKeyWord.Execute("must");
            keywords.DeleteKeyWord.Execute("will");
            // Deleting the last keyword leaves an empty string, not null.
            Assert.Equal(string.Empty, recognizer.Text);
        }

        [Fact]
        public void OutlineSolicitationAndGeneralOptionsWriteOnlyTheirOwnSettings()
        {
            SettingsGeneral general = Settings.Default.General;
            string outlineTemplate = general.OutlineTemplate, storyboardTemplate = general.StoryboardTemplate;
            bool annotations = general.IncludeAnnotations;
            ElementAttributeCollection attributes = Settings.Default.Attributes;
            ElementTypeCollection elementTypes = Settings.Default.ElementTypes;
            try
            {
                // Each page gets its own main window view model, made without its constructor.
                var outline = new OutlineOptionsViewModel(MainWindow());
                var solicitation = new SolicitationOptionsViewModel(MainWindow());
                var worksheets = new GeneralOptionsViewModel(MainWindow());

                outline.OutlineTemplate = @"C:\Templates\Outline.dotx";
                outline.IncludeAnnotations = !annotations;
                // AddNew selects the new attribute, so the name can be set through SelectedItem.
                outline.AttributesViewModel.AddNew.Execute(null);
                outline.AttributesViewModel.SelectedItem.Name = "Reviewer";
                solicitation.ElementTypesViewModel.AddNewCommand.Execute(null);
                solicitation.ElementTypesViewModel.SelectedItem.Name = "Clause";
                worksheets.StoryboardTemplate = @"C:\Templates\Worksheet.dotx";
                Assert.True(outline.IsDirty && solicitation.IsDirty && worksheets.IsDirty);
                // Whether a field can be edited follows the editor's category, before any types are given too.
                Assert.False(new ElementTypesEditorViewModel(solicitation, DataTypeCategory.RfpElement).CanEditStyle);

                // Each page saves only its own settings. The checks below confirm that the other
                // categories are unchanged.
                outline.SaveChanges();
                solicitation.SaveChanges();
                worksheets.SaveChanges();

                Assert.Equal(@"C:\Templates\Outline.dotx", general.OutlineTemplate);
                Assert.Equal(!annotations, general.IncludeAnnotations);
                Assert.Equal(@"C:\Templates\Worksheet.dotx", general.StoryboardTemplate);
                ElementAttributeCollection savedAttributes = Settings.Default.Attributes;
                Assert.NotNull(savedAttributes.GetByName("Reviewer", DataTypeCategory.OutlineHeading));
                // The solicitation attributes have the same count as before, so the outline save
                // touched only the OutlineHeading attributes.
                Assert.Equal(attributes.Count(a => a.Category == DataTypeCategory.RfpElement),
                             savedAttributes.Count(a => a.Category == DataTypeCategory.RfpElement));
                ElementTypeCollection savedTypes = Settings.Default.ElementTypes;
                Assert.Equal(DataTypeCategory.RfpElement, savedTypes.GetByName("Clause").Category);
                // The outline types keep the same names after the solicitation save, which changed
                // only the RfpElement types.
                Assert.Equal(elementTypes.Where(t => t.Category == DataTypeCategory.OutlineHeading).Select(t => t.Name),
                             savedTypes.Where(t => t.Category == DataTypeCategory.OutlineHeading).Select(t => t.Name));

                // Cancel shows the saved template and attributes again.
                worksheets.StoryboardTemplate = @"C:\Other.dotx";
                worksheets.CancelChanges();
                Assert.Equal(@"C:\Templates\Worksheet.dotx", worksheets.StoryboardTemplate);
                outline.CancelChanges();
                // The outline page cancels to the saved settings, and those now contain the new
                // attribute.
                Assert.NotNull(outline.AttributesViewModel.AttributeCollection.GetByName("Reviewer", DataTypeCategory.OutlineHeading));
            }
            finally
            {
                // These lines put back the values read at the start, whether or not the checks
                // passed.
                general.OutlineTemplate = outlineTemplate;
                general.StoryboardTemplate = storyboardTemplate;
                general.IncludeAnnotations = annotations;
                Settings.Default.Attributes = attributes;
                Settings.Default.ElementTypes = elementTypes;
            }
        }

        [Fact]
        public void ToolsOptionsHandTheUpdateScheduleToTheUpdater()
        {
            WinApp.KeepingSettings(() =>
            {
                var tools = new ToolsViewModel(MainWindow());
                // Weekly becomes Daily, and any other value becomes Weekly. The choice always
                // differs from the current value, so the page is marked dirty.
                tools.UpdateSchedule = tools.UpdateSchedule == UpdateScheduleOptions.Weekly ? UpdateScheduleOptions.Daily : UpdateScheduleOptions.Weekly;
                UpdateScheduleOptions chosen = tools.UpdateSchedule;

                Assert.True(tools.SaveCommand.CanExecute(null));
                tools.SaveCommand.Execute(null);

                // The updater's configuration holds the enum name as a string, for example
                // "Daily".
                Assert.Equal(chosen.ToString(), Config.ExternUpdateSchedule);
                Assert.False(tools.IsDirty);
                // A new page reads the saved schedule back, so the value was stored and not only
                // kept on the page.
                Assert.Equal(chosen, new ToolsViewModel(MainWindow()).UpdateSchedule);
            });
        }

        private string Source(string name)
        {
            string sources = Path.Combine(folder, "Sources");
            Directory.CreateDirectory(sources);
            string file = Path.Combine(sources, name);
            File.WriteAllText(file, Path.GetFileNameWithoutExtension(name).ToLowerInvariant());
            return file;
        }

        /// <summary>
        /// The project "Pipes" in the folder "Bids", as the new project page makes it.
        /// </summary>
        private Project NewProject(params string[] sourceFiles)
        {
            // Uses the same title and folder as the first test, so the data file is
            // Bids\Pipes.mpml under the test folder.
            return Project.Create(new NewProjectInfo { Title = "Pipes", ProjectLocation = Path.Combine(folder, "Bids"), SourceFiles = sourceFiles.ToList() });
        }

        /// <summary>
        /// Saves and opens the project again.
        /// </summary>
        private static Project Reopen(Project project)
        {
            // The documents are marked closed before Save, so the saved data has no document
            // flagged as open. Project.Open then opens no document.
            MarkClosed(project);
            project.Save();
            return Project.Open(project.Files.DataFileUrl, new Common(project.Files.DataFileUrl));
        }

        /// <summary>
        /// Marks the documents closed, as closing the project does: a document that was open is
        /// opened again with the project, in Word through App.
        /// </summary>
        private static void MarkClosed(Project project)
        {
            foreach (ProjectDataFile file in project.Data.Files)
                file.WasOpenOnClose = false;
        }

        private static MainWindowViewModel MainWindow()
        {
            // GetUninitializedObject creates the object without running any constructor or field
            // initializer. All of its fields keep their default values.
            return (MainWindowViewModel)FormatterServices.GetUninitializedObject(typeof(MainWindowViewModel));
        }
    }
}
