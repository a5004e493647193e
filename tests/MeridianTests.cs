/*
 * Tests the project data model: element types and attributes, project files and their revision
 * upgrade, keyword search, type changes, references, auto-numbering, undo history, table layouts
 * and settings. Most tests build a ProjectData in memory, either from the default element types or
 * from null. The file tests write XML to the temp folder through Save or WriteTemp and, in
 * finally, delete it along with the ".backup" copy that UpdateVersion leaves. TextMemento is the
 * undo step for the history test: Restore writes its saved text and returns a memento of the text
 * it replaced, which Redo later applies. RoundTrip passes settings objects through XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using DalsaBex.Meridian;
using DalsaBex.Meridian.Generics;
using Xunit;

namespace DalsaBex.Tests
{
    public class MeridianTests
    {
        [Fact]
        public void NewProjectWorksOnClonesOfTheDefaultTypes()
        {
            var defaults = ElementTypeCollection.LoadDefaults();

            // The project takes clones of these types: renaming its Section below leaves
            // defaults[0] as "Section".
            var data = new ProjectData(defaults);

            // A new project starts at the current revision, so it needs no update.
            Assert.Equal(ProjectData.PRODUCT_XML_REVISION, data.Revision);
            Assert.False(data.IsUpdateRequired);
            Assert.Equal(defaults.GetNames(), data.ElementTypes.GetNames());
            Assert.Equal("Section", data.ElementTypes.DefaultOutlineType.Name);
            Assert.Equal("Requirement", data.ElementTypes.DefaultRfpType.Name);
            data.ElementTypes.GetByName("Section").Name = "Chapter";
            Assert.Equal("Section", defaults[0].Name);
            // Every default recognizer names a type found among the default element types.
            Assert.All(RecognizerCollection.LoadDefaults(), r => Assert.NotNull(defaults.GetByName(r.ElementType)));
        }

        [Fact]
        public void ElementTypeNameCanBeReadBeforeItIsSetAndIsValidated()
        {
            var type = new ElementType();

            // The parameterless constructor leaves Name null; the category constructor gives "New
            // Type".
            Assert.Null(type.Name);
            Assert.Equal("New Type", new ElementType(DataTypeCategory.RfpElement).Name);
            type.Name = "1st";
            // The indexer takes a property name and returns its validation error, empty when there
            // is none; "1st" gives Name an error, Abv has none, and IsValid is false.
            Assert.NotEmpty(type["Name"]);
            Assert.Empty(type["Abv"]);
            Assert.False(type.IsValid);
            // The setter trims spaces, so " Risk " becomes "Risk" and the Name error clears.
            type.Name = " Risk ";
            Assert.Equal("Risk", type.Name);
            Assert.Empty(type["Name"]);
            ((ElementType)type.Clone()).Name = "1st";
            // After a clone is given the invalid name, the original still has no error, so the
            // clone keeps its own validation state.
            Assert.Empty(type["Name"]);
        }

        [Fact]
        public void NewAttributesGetDistinctNames()
        {
            var attributes = new ElementAttributeCollection();

            // The second attribute with the default name gets a numeric suffix: "New Attribute",
            // then "New Attribute1".
            attributes.Add(new ElementAttribute());
            attributes.Add(new ElementAttribute());

            Assert.Equal(new[] { "New Attribute", "New Attribute1" }, attributes.Select(a => a.Name));
        }

        [Fact]
        public void ProjectFileIsSavedAndLoadedBack()
        {
            // Fills each saved part so one round trip covers them all: files, an RFP element, a
            // heading with outline, reference and attribute, an audit event, an auto-number
            // definition and the view page.
            var data = new ProjectData(ElementTypeCollection.LoadDefaults()) { Title = "Demo", HilightElements = false };
            var document = data.Files.Add("RFP.docx", ProjectDataFileType.Document, null);
            data.Files.Add("Demo.mpml", ProjectDataFileType.Data, null);
            // FileId ties the requirement to the document entry, which loading resolves to the
            // SourceFileName "RFP.docx".
            var requirement = new RfpElement { Text = "The offeror shall deliver.", Type = "Requirement", Rank = "High", FileLocation = 120, FileId = document.FileId.ToString() };
            requirement.TextRecognized.Add("shall");
            data.RfpElements.Add(requirement);
            var heading = new ProjectElement { Text = "Delivery", OriginalText = "Delivery plan", Type = "Section", Location = "1" };
            data.Elements.Add(heading);
            heading.Outline.Indent = 1;
            heading.Outline.AutoNumbering = ElementOutline.AutoNumberStyle.Restart;
            heading.Outline.Numbering = "4";
            heading.References.Add(requirement);
            // A clone of the default Status attribute, so the value set below belongs to this
            // element alone; its choices come back with "in progress" as 2.
            heading.Attributes.Add((ElementAttribute)ElementAttributeCollection.LoadDefaults().GetByName("Status", DataTypeCategory.OutlineHeading).Clone());
            heading.Attributes[0].Value = "Done";
            data.AuditLog.Add(new AuditEvent(AuditEvent.ActionType.Update, requirement));
            // Only level 0 gets a definition; level 1 must come back null.
            data.AutoNumberDefs[0] = new AutoNumberDefinition(0, AutoNumberStyles.UpperRoman) { Format = "1." };
            data.View.LastPage = ProjectView.Pages.Matrix;
            // path2 receives the loaded project saved a second time.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "." + ProjectDataFile.DataFileExtension);
            string path2 = path + "2";

            try
            {
                data.Save(path);
                var loaded = ProjectData.LoadFromFile(path);
                loaded.Save(path2);

                // Identical text from the second save shows that load and save keep every part and
                // its order.
                Assert.Equal(File.ReadAllText(path), File.ReadAllText(path2));
                Assert.Equal(data.ID, loaded.ID);
                Assert.Equal("Demo", loaded.Title);
                Assert.False(loaded.HilightElements);
                Assert.False(loaded.ReadOnly);
                // TheProjectFile is the entry of Data type, not the document.
                Assert.Equal("Demo.mpml", loaded.Files.TheProjectFile.Url);
                Assert.Equal(document.FileId, loaded.Files.SubSet(ProjectDataFileType.Document).Single().FileId);
                var element = loaded.Elements.Single();
                Assert.Equal("Delivery plan", element.OriginalText);
                Assert.Equal(1, element.Outline.Indent);
                Assert.Equal(ElementOutline.AutoNumberStyle.Restart, element.Outline.AutoNumbering);
                Assert.Equal("4", element.Outline.Numbering);
                var rfp = loaded.RfpElements.Single();
                // Same instance: the reference resolves to the loaded RFP element rather than to a
                // copy.
                Assert.Same(rfp, element.References.Single());
                Assert.Equal("RFP.docx", rfp.SourceFileName);
                Assert.Equal("High", rfp.Rank);
                Assert.Equal(120, rfp.FileLocation);
                Assert.Equal(new[] { "shall" }, rfp.TextRecognized);
                var status = element.Attributes.GetByName("Status", DataTypeCategory.OutlineHeading);
                Assert.Equal("Done", status.Value);
                Assert.Equal(2, status.Choices.GetByText("in progress").Value);
                Assert.Equal(data.ElementTypes.GetNames(), loaded.ElementTypes.GetNames());
                // Section's highlight colour comes back from the file as LightSteelBlue.
                Assert.Equal(System.Drawing.Color.LightSteelBlue, loaded.ElementTypes.GetByName("Section").HilightColor);
                Assert.Equal(AuditEvent.ActionType.Update, loaded.AuditLog.Single().Action);
                // The audit event keeps the RFP element's source file name from the time the event
                // was made.
                Assert.Equal("RFP.docx", loaded.AuditLog.Single().OldFileName);
                Assert.Equal(AutoNumberStyles.UpperRoman, loaded.AutoNumberDefs[0].Style);
                Assert.Equal("1.", loaded.AutoNumberDefs[0].Format);
                Assert.Null(loaded.AutoNumberDefs[1]);
                Assert.Equal(ProjectView.Pages.Matrix, loaded.View.LastPage);
            }
            finally
            {
                File.Delete(path);
                File.Delete(path2);
            }
        }

        [Fact]
        public void RevisionZeroFileGetsFileIdsAndReferenceIds()
        {
            Guid projectId = Guid.NewGuid(), fileId = Guid.NewGuid(), ref1 = Guid.NewGuid(), ref2 = Guid.NewGuid();
            // A revision 0 file: no Revision attribute, a file ID, and a Reference attribute
            // holding two GUIDs joined by ";".
            string path = WriteTemp($@"<ProjectData ID=""{projectId}"" Title=""Old"">
  <Files><File ID=""{fileId}"" Url=""RFP.docx"" Type=""Document"" /></Files>
  <Elements><Element Type=""Section"" FileId=""{fileId}""><Text>Scope</Text>
    <Attributes><Attribute Name=""Covers"" DataType=""Reference"" Value=""{ref1};{ref2}"" Category=""OutlineHeading"" /></Attributes>
  </Element></Elements>
</ProjectData>");

            try
            {
                var data = ProjectData.LoadFromFile(path);
                Assert.Equal(0, data.Revision);
                Assert.True(data.IsUpdateRequired);

                // The upgrade returns true, brings the data to the current revision and leaves
                // path + ".backup"; a second call returns false because nothing is left to do.
                Assert.True(data.UpdateVersion(path));

                Assert.Equal(ProjectData.PRODUCT_XML_REVISION, data.Revision);
                Assert.Equal(projectId, data.ID);
                var file = data.Files.Single();
                // Revision 0 files get new IDs, and each element's FileId is rewritten to the new
                // ID.
                Assert.NotEqual(fileId, file.ID);
                var element = data.Elements.Single();
                Assert.Equal(file.ID.ToString(), element.FileId);
                // The GUIDs of the Reference attribute move into ReferenceIds in order, and the
                // attribute itself is dropped.
                Assert.Equal(new[] { ref1, ref2 }, element.ReferenceIds);
                Assert.Empty(element.Attributes);
                Assert.True(File.Exists(path + ".backup"));
                Assert.False(data.UpdateVersion(path));
            }
            finally
            {
                File.Delete(path);
                File.Delete(path + ".backup");
            }
        }

        [Fact]
        public void MalformedReferenceIdsDoNotStopTheUpdateOfTheOtherElements()
        {
            Guid ref1 = Guid.NewGuid(), ref2 = Guid.NewGuid();
            // The first element's value ends with ";", which leaves an empty part after the GUID;
            // the second holds one GUID.
            string path = WriteTemp($@"<ProjectData Revision=""2"">
  <Elements><Element Type=""Section""><Text>Scope</Text>
    <Attributes><Attribute Name=""Covers"" DataType=""Reference"" Value=""{ref1};"" Category=""OutlineHeading"" /></Attributes>
  </Element><Element Type=""Section""><Text>Plan</Text>
    <Attributes><Attribute Name=""Covers"" DataType=""Reference"" Value=""{ref2}"" Category=""OutlineHeading"" /></Attributes>
  </Element></Elements>
</ProjectData>");

            try
            {
                var data = ProjectData.LoadFromFile(path);

                Assert.True(data.UpdateVersion(path));

                // The empty part is skipped, and the second element is still updated.
                Assert.Equal(new[] { ref1 }, data.Elements[0].ReferenceIds);
                Assert.Equal(new[] { ref2 }, data.Elements[1].ReferenceIds);
                Assert.All(data.Elements, e => Assert.Empty(e.Attributes));
            }
            finally
            {
                File.Delete(path);
                File.Delete(path + ".backup");
            }
        }

        [Fact]
        public void RevisionTwoFileKeepsItsFilesAndTakesTheProjectIdFromTheFile()
        {
            Guid projectId = Guid.NewGuid(), fileId = Guid.NewGuid(), ref1 = Guid.NewGuid();
            // Shared body: one file with its ID, and an element with a Reference attribute and a
            // plain Owner attribute.
            string body = $@"<Files><File ID=""{fileId}"" Url=""RFP.docx"" Type=""Document"" /></Files>
  <Elements><Element Type=""Section""><Text>Scope</Text>
    <Attributes><Attribute Name=""Covers"" DataType=""Reference"" Value=""{ref1}"" Category=""OutlineHeading"" /><Attribute Name=""Owner"" Value=""Ann"" Category=""OutlineHeading"" /></Attributes>
  </Element></Elements>";
            string path = WriteTemp($@"<ProjectData ID=""{projectId}"" Revision=""2"">{body}</ProjectData>");

            try
            {
                // The data is loaded from text without an ID, while the file at path has one.
                var data = ProjectData.Load($@"<ProjectData Revision=""2"">{body}</ProjectData>");

                // UpdateVersion takes the project ID from the file at path; at revision 2 the file
                // ID is kept, and only the Reference attribute is removed while Owner stays.
                Assert.True(data.UpdateVersion(path));

                Assert.Equal(projectId, data.ID);
                Assert.Equal(fileId, data.Files.Single().ID);
                var element = data.Elements.Single();
                Assert.Equal(new[] { ref1 }, element.ReferenceIds);
                Assert.Equal("Ann", element.Attributes.Single().Value);
            }
            finally
            {
                File.Delete(path);
                File.Delete(path + ".backup");
            }
        }

        [Fact]
        public void KeywordSearchSelectsMatchesAndStepsThroughThem()
        {
            // Search needs no element types, so the project is made from null.
            var data = new ProjectData(null);
            data.Elements.AddRange(new[] { "Scope of work", "Delivery schedule", "Scope of delivery" }
                .Select((text, i) => new ProjectElement { Text = text, Location = (i + 1).ToString() }));
            Func<string[]> selected = () => data.Elements.Where(e => e.IsSelected).Select(e => e.Location).ToArray();

            // Each Search replaces the selection with the matches of and, or and not, ignoring
            // case: "scope and delivery" gives 3, "scope not work" 3, "work or schedule" 1 and 2,
            // and a leading "not work" 2 and 3.
            data.Elements.Search("scope and delivery");
            Assert.Equal(new[] { "3" }, selected());
            data.Elements.Search("scope not work");
            Assert.Equal(new[] { "3" }, selected());
            data.Elements.Search("work or schedule");
            Assert.Equal(new[] { "1", "2" }, selected());
            data.Elements.Search("not work");
            Assert.Equal(new[] { "2", "3" }, selected());

            // From no selection, SearchNext selects match 1, then 3, skipping 2; SearchPrevious
            // goes back to 1 and, finding no match before it, leaves nothing selected.
            data.Elements.UnselectAll();
            data.Elements.SearchNext("scope");
            Assert.Equal(new[] { "1" }, selected());
            data.Elements.SearchNext("scope");
            Assert.Equal(new[] { "3" }, selected());
            data.Elements.SearchPrevious("scope");
            Assert.Equal(new[] { "1" }, selected());
            data.Elements.SearchPrevious("scope");
            Assert.Empty(selected());
        }

        [Fact]
        public void ChangingTheTypeKeepsTheValuesOfSharedAttributes()
        {
            var data = new ProjectData(ElementTypeCollection.LoadDefaults());
            var defaults = ElementAttributeCollection.LoadDefaults();
            var element = new ProjectElement { Text = "Scope", Type = "Section" };
            data.Elements.Add(element);
            // SubSet picks the default attributes of the element's type, Section, which include
            // Owner and Pages.
            element.Attributes.AddRange(defaults.SubSet(element.GetElementType()));
            element.Attributes.GetByName("Owner", DataTypeCategory.OutlineHeading).Value = "Ann";
            element.Attributes.GetByName("Pages", DataTypeCategory.OutlineHeading).Value = "3";

            // ChangeType returns the old type name; Owner, present in both types, keeps its value,
            // Pages, only in Section, is dropped, and Status is present afterwards.
            string previous = element.ChangeType(data.ElementTypes.GetByName("Subsection"), defaults);

            Assert.Equal("Section", previous);
            Assert.Equal("Subsection", element.Type);
            Assert.Equal("Ann", element.Attributes.GetByName("Owner", DataTypeCategory.OutlineHeading).Value);
            Assert.Null(element.Attributes.GetByName("Pages", DataTypeCategory.OutlineHeading));
            Assert.NotNull(element.Attributes.GetByName("Status", DataTypeCategory.OutlineHeading));
        }

        [Fact]
        public void ReferencesResolveInTheProjectAndAttributeChangesReachTheCollection()
        {
            var data = new ProjectData(ElementTypeCollection.LoadDefaults());
            var requirement = new RfpElement { Text = "Deliver in 30 days", Type = "Requirement" };
            var instruction = new RfpElement { Text = "Submit a plan", Type = "Instruction" };
            data.RfpElements.AddRange(new[] { requirement, instruction });
            var intro = new ProjectElement { Text = "Intro", Type = "Section" };
            var heading = new ProjectElement { Text = "Delivery", Type = "Section" };
            data.Elements.AddRange(new[] { intro, heading });
            var changed = new List<string>();
            heading.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            ElementCollection.ElementAttributeValueChangedEventArgs valueChanged = null;
            // Keeps the last attribute-change event raised through the collection.
            data.Elements.ElementAttributeValueChanged += (s, e) => valueChanged = e;

            // requirement is added twice but kept once; intro, a project element, is accepted as a
            // reference too; the random GUID below matches nothing and is not listed in
            // References.
            heading.References.Add(requirement);
            heading.References.Add(instruction);
            heading.References.Add(requirement);
            heading.References.Add(intro);
            heading.ReferenceIds.Add(Guid.NewGuid());
            heading.Attributes.Add(new ElementAttribute(DataTypeCategory.OutlineHeading) { Name = "Owner" });
            heading.Attributes[0].Value = "Ann";

            Assert.Equal(new IElementBase[] { requirement, instruction, intro }, heading.References);
            // The indexer by type name gives an entry named "<type> References" whose
            // FormattedValue is the referenced text.
            Assert.Equal("Requirement References", heading.References["Requirement"].Name);
            Assert.Equal("Deliver in 30 days", heading.References["Requirement"].FormattedValue);
            Assert.Contains("ReferenceIds", changed);
            // Removing from References also removes the ID, so ReferenceIds starts with
            // requirement, then intro.
            heading.References.Remove(instruction);
            Assert.Equal(new[] { requirement.ID, intro.ID }, heading.ReferenceIds.Take(2));
            // Setting an attribute value on the heading raises the collection's event with the
            // attribute name and the element's ID.
            Assert.Equal("Owner", valueChanged.AttributeName);
            Assert.Equal(heading.ElementID, valueChanged.ElementId);
        }

        [Fact]
        public void AutoNumberingFollowsIndentStylesAndLevelDefinitions()
        {
            var data = new ProjectData(null);
            // Level 0 uses upper Roman numerals; the other levels use their default styles.
            data.AutoNumberDefs[0] = new AutoNumberDefinition(0, AutoNumberStyles.UpperRoman);
            var continuous = ElementOutline.AutoNumberStyle.Continuous;
            var restart = ElementOutline.AutoNumberStyle.Restart;
            // Each tuple is indent, style, preset numbering and expected result. Continuous counts
            // on at its level, Restart picks up the count from its preset ("I.5" makes the next
            // "I.6"), and None clears the number. Levels 0 to 2 show the whole dotted path, as in
            // "II.1.1"; from level 3 on, only the level's own number shows: "a)", "i)", "A", and
            // "I" again at level 6.
            var outline = new[]
            {
                (0, continuous, "", "I"), (1, continuous, "", "I.1"), (1, restart, "I.5", "I.5"), (1, continuous, "", "I.6"),
                (1, ElementOutline.AutoNumberStyle.None, "x", ""), (0, continuous, "", "II"), (1, continuous, "", "II.1"),
                (2, continuous, "", "II.1.1"), (3, continuous, "", "a)"), (3, restart, "c)", "c)"), (4, continuous, "", "i)"),
                (4, restart, "iii)", "iii)"), (4, continuous, "", "iv)"), (5, continuous, "", "A"), (6, continuous, "", "I"),
            };
            foreach (var (indent, style, numbering, _) in outline)
            {
                var element = new ProjectElement { Text = "Heading" };
                data.Elements.Add(element);
                element.Outline.Indent = indent;
                element.Outline.AutoNumbering = style;
                element.Outline.Numbering = numbering;
            }

            AutoNumbering.AutoNumber(data);

            Assert.Equal(outline.Select(o => o.Item4), data.Elements.Select(e => e.Outline.Numbering));
            Assert.Equal(AutoNumberStyles.UpperRoman, data.AutoNumberDefs[0].Style);
            // AutoNumber fills the empty level 1 definition, with Format "1.1".
            Assert.Equal("1.1", data.AutoNumberDefs[1].Format);
            data.IsAutoNumbered = false;
            // With IsAutoNumbered false, Update leaves the numbers as they were, and a further
            // AutoNumber clears every number.
            AutoNumbering.Update(data);
            Assert.Equal("I.1", data.Elements[1].Outline.Numbering);
            AutoNumbering.AutoNumber(data);
            Assert.All(data.Elements, e => Assert.Empty(e.Outline.Numbering));
        }

        [Fact]
        public void CompoundChangeIsUndoneAndRedoneAsOneStep()
        {
            var data = new ProjectData(null);
            data.Elements.AddRange(new[] { new ProjectElement { Text = "a" }, new ProjectElement { Text = "b" } });
            var history = new UndoRedoHistory<ElementCollection>(data.Elements);
            var seenInUndoRedo = new List<bool>();
            // Records InUndoRedo at each Text change of the first element.
            data.Elements[0].PropertyChanged += (s, e) => { if (e.PropertyName == "Text") seenInUndoRedo.Add(history.InUndoRedo); };
            // An empty compound step records nothing, so there is nothing to undo.
            history.BeginCompoundDo();
            history.EndCompoundDo();
            Assert.False(history.CanUndo);

            history.BeginCompoundDo();
            history.Do(new TextMemento(0, "a"));
            data.Elements[0].Text = "A";
            // Compound steps nest: closing the inner one leaves nothing to undo until the outer
            // one closes, as one step holding both mementos.
            history.BeginCompoundDo();
            history.Do(new TextMemento(1, "b"));
            data.Elements[1].Text = "B";
            history.EndCompoundDo();
            Assert.False(history.CanUndo);
            history.EndCompoundDo();

            // One Undo restores both texts; each Restore returns the redo memento that Redo then
            // applies.
            history.Undo();
            Assert.Equal(new[] { "a", "b" }, data.Elements.Select(e => e.Text));
            Assert.False(history.CanUndo);
            history.Redo();
            Assert.Equal(new[] { "A", "B" }, data.Elements.Select(e => e.Text));
            // false for the edit made outside the history, then true during Undo and during Redo.
            Assert.Equal(new[] { false, true, true }, seenInUndoRedo);
            history.Undo();
            // A new Do after Undo drops the redo step; with SupportRedo false, Undo keeps none
            // either.
            history.Do(new TextMemento(0, "a"));
            Assert.False(history.CanRedo);
            history.SupportRedo = false;
            history.Undo();
            Assert.False(history.CanRedo);
            // EndCompoundDo with no compound step open throws.
            Assert.Throws<InvalidOperationException>(() => history.EndCompoundDo());
        }

        [Fact]
        public void TableLayoutColumnsAreKeyedByName()
        {
            var layout = new TableLayout { Name = "Mine", ControlName = "referenceTableControl" };
            var changes = new List<NotifyCollectionChangedAction>();
            layout.ColumnDispaly.CollectionChanged += (s, e) => changes.Add(e.Action);

            // Columns are keyed by name: each Add raises one Add change, and a second "Text"
            // throws ArgumentException.
            layout.ColumnDispaly.Add(new TableLayout.ColumnDisplyDef("Text", "Requirement", 0, true, 300));
            layout.ColumnDispaly.Add(new TableLayout.ColumnDisplyDef("Rank", null, 1, false, 60));
            var layouts = new TableLayoutCollection { new TableLayout { Name = "Default" }, layout };
            // The collection is saved to text and loaded back before its contents are checked.
            var loaded = TableLayoutCollection.Load<TableLayoutCollection>(null, layouts.Save<TableLayoutCollection>());

            Assert.Equal(new[] { NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Add }, changes.ToArray());
            Assert.Throws<ArgumentException>(() => layout.ColumnDispaly.Add(new TableLayout.ColumnDisplyDef("Text", "Again", 2, true, 10)));
            // IndexOf looks layouts up by name and returns -1 when there is none.
            Assert.Equal(1, loaded.IndexOf("Mine"));
            Assert.Equal(-1, loaded.IndexOf("Other"));
            var columns = loaded[1].ColumnDispaly;
            Assert.True(columns.Contains("Rank"));
            Assert.True(columns.ContainsKey("Text"));
            Assert.False(columns.Contains("Type"));
            Assert.Equal("Requirement", columns["Text"].Caption);
            // A column saved with a null caption comes back with its name, "Rank", as its caption.
            Assert.Equal("Rank", columns["Rank"].Caption);
            Assert.Equal(300, columns["Text"].Width);
            Assert.False(columns["Rank"].Visible);
        }

        private static string WriteTemp(string xml)
        {
            // A unique temp file with the project data extension; callers delete it.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "." + ProjectDataFile.DataFileExtension);
            File.WriteAllText(path, xml);
            return path;
        }

        /// <summary>
        /// The undo step of a text edit, in the form the programs' element mementos take.
        /// </summary>
        [Fact]
        public void SettingsReadBackReplaceTheirDefaults()
        {
            var general = new SettingsGeneral();
            // Removing the first ranking makes the saved list differ from the defaults.
            general.Rankings.RemoveAt(0);
            var view = new SettingsView();
            view.TableLayouts.Add(new TableLayout { Name = "Mine" });

            var generalBack = (SettingsGeneral)RoundTrip(general);
            var viewBack = (SettingsView)RoundTrip(view);

            // XmlSerializer can add the items it reads to a collection the constructor already
            // filled; equal rankings, one layout and 8 auto-number styles show that the values
            // read replace the defaults rather than adding to them.
            Assert.Equal(general.Rankings.Select(c => c.Text), generalBack.Rankings.Select(c => c.Text));
            Assert.Equal(new[] { "Mine" }, viewBack.TableLayouts.Select(l => l.Name));
            Assert.Equal(8, generalBack.DefaultAutoNumberStyles.Length);
        }

        private static object RoundTrip(object settings)
        {
            var serializer = new System.Xml.Serialization.XmlSerializer(settings.GetType());
            var writer = new StringWriter();
            serializer.Serialize(writer, settings);
            return serializer.Deserialize(new StringReader(writer.ToString()));
        }

        private class TextMemento : IMemento<ElementCollection>
        {
            private readonly int index;
            private readonly string text;

            public TextMemento(int index, string text)
            {
                this.index = index;
                this.text = text;
            }

            public IMemento<ElementCollection> Restore(ElementCollection target)
            {
                // The current text is captured before it is overwritten, so the returned memento
                // undoes this Restore.
                var redo = new TextMemento(index, target[index].Text);
                target[index].Text = text;
                return redo;
            }
        }
    }
}
