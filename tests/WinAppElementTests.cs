/*
 * Drives the WinForms program through its own menus, panes and dialogs to check how it adds,
 * edits, scans, numbers and tabulates elements. For each test, the constructor writes a Word file
 * of the eight Paragraphs, saves a project that reopens it, starts the main window behind a
 * non-trial licence, opens the project and selects the document's tab; Dispose undoes this in
 * reverse. Tests select text through Word ranges, click controls found by their designer field
 * names, set up dialog answers with Dialogs before the click that shows the dialog, and compare
 * the elements, their marks in the document and the outline rows. Pump follows each UI step so
 * that posted messages are handled before state is read; settings changes are put back by
 * WinApp.KeepingSettings, KeepingViews or a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalsaBex.Licensing;
using DalsaBex.Meridian;
using DalsaBex.Meridian.WinApp;
using DalsaBex.Meridian.WinApp.Logic;
using DalsaBex.Meridian.WinApp.UI;
using DalsaBex.Meridian.WinApp.UI.DocOutline;
using Xunit;
using Settings = DalsaBex.Meridian.WinApp.Properties.Settings;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Tests
{
    /// <summary>
    /// The element jobs of the WinForms program (006), begun behind the licence check on a project
    /// whose document is open in a tab of the Word stand-in, through the program's menus, panes
    /// and dialogs.
    /// </summary>
    public class WinAppElementTests : IDisposable
    {
        /// <summary>
        /// The texts are in document order, and Start derives each paragraph's offset from their
        /// lengths, so editing any text moves every offset after it. Paragraphs 1, 5 and 7 are the
        /// ones the scan tests expect the recognizers to find.
        /// </summary>
        private static readonly string[] Paragraphs =
        {
            "Scope", "The offeror shall submit a plan.", "Schedule", "Price",
            "Instructions", "Proposals are due in May.", "Evaluation", "The mayor weighs price at 40%."
        };
        /// <summary>
        /// A random folder under the temp path that holds both Bid.docx and the project file;
        /// Dispose deletes it with its contents.
        /// </summary>
        private readonly string m_folder;
        private readonly MainForm m_ui;
        private readonly Word._Document m_doc;

        public WinAppElementTests()
        {
            m_folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(m_folder);
            WordFiles.Write(Path.Combine(m_folder, "Bid.docx"), Paragraphs);
            // The project starts with the default element types and no elements, so element
            // indices in the tests follow only the adds each test makes.
            var data = new ProjectData(ElementTypeCollection.LoadDefaults()) { Title = "Bid" };
            // The document was open when the project was last closed, so it opens with it.
            data.Files.Add("Bid.docx", ProjectDataFileType.Document, null).WasOpenOnClose = true;
            string file = Path.Combine(m_folder, "Bid.mpml");
            data.Save(file);

            // A non-trial licence lets the options be saved; the pump lets the shown window handle
            // its start-up messages before the project is opened.
            m_ui = WinApp.BehindTheCheck(false);
            Pump();
            Program.OpenProject(file);
            // The user works in the document's tab.
            m_ui.SelectDocumentTab(Program.Project.Data.Files.SubSet(ProjectDataFileType.Document).Single().FileId.ToString());
            Pump();
            // ActiveDocument is read only after the tab is selected and pumped; every Range and
            // LocationMark in the tests is taken from it.
            m_doc = m_ui.ActiveDocument;
        }

        public void Dispose()
        {
            // The project is closed while the window still exists. After the window closes, the
            // program's static reference to it is cleared for the next test's BehindTheCheck, and
            // only then is the folder with the project's files removed.
            Program.CloseProject();
            m_ui.Close();
            WinApp.ForgetTheMainWindow();
            Directory.Delete(m_folder, true);
        }

        #region Helpers
        /// <summary>
        /// Read through Program on each use, so it follows the project that is open at that moment,
        /// including after a test closes and reopens it.
        /// </summary>
        private static ElementCollection Elements { get { return Program.Project.Data.Elements; } }

        private ElementsListView Outline { get { return m_ui.OutlinePane.OutlineControl; } }

        /// <summary>
        /// Twenty rounds of DoEvents with a 10 ms sleep, about 200 ms in all, let posted window
        /// messages be handled before a test reads state.
        /// </summary>
        private static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Clicks the ToolStripItem kept in the owner's private field of that name, then pumps so
        /// that the messages its handler posts are handled.
        /// </summary>
        private static void Click(object owner, string item)
        {
            WinApp.Field<ToolStripItem>(owner, item).PerformClick();
            Pump();
        }

        /// <summary>
        /// Gives the offset of a paragraph's first character: the length of each earlier paragraph
        /// plus one for its paragraph mark. For paragraph 2, "Scope" gives 5 + 1 and the offeror
        /// sentence gives 32 + 1, so Start(2) is 39.
        /// </summary>
        private int Start(int paragraph)
        {
            return Paragraphs.Take(paragraph).Sum(p => p.Length + 1);
        }

        private Word.Range Range(int start, int end)
        {
            // Word's Range takes its bounds by reference as objects, so they are boxed into locals
            // first.
            object oStart = start, oEnd = end;
            return m_doc.Range(ref oStart, ref oEnd);
        }

        /// <summary>
        /// Selects the paragraph's text in the document.
        /// </summary>
        private void SelectParagraph(int paragraph)
        {
            // The range ends just before the paragraph mark, so the selected text, and the element
            // made from it, equal the array entry.
            Range(Start(paragraph), Start(paragraph) + Paragraphs[paragraph].Length).Select();
            Pump();
        }

        /// <summary>
        /// Adds an element of the type for each paragraph through the main toolbar's add menu.
        /// </summary>
        private void AddSections(string type, params int[] paragraphs)
        {
            foreach (int paragraph in paragraphs)
            {
                SelectParagraph(paragraph);
                // The drop-down items are named "add" plus the type, such as "addSubsection". Each
                // click adds an element from the current selection, which is why the paragraph is
                // selected before it.
                WinApp.Field<ToolStripDropDownButton>(m_ui, "tpbAdd").DropDownItems["add" + type].PerformClick();
                Pump();
            }
        }

        /// <summary>
        /// The text of the element's location mark in the document, or null without a mark.
        /// </summary>
        private string MarkText(ProjectElement pe)
        {
            // GetRange gives null when the element has no mark in the document, as after a delete
            // or an undone add.
            var range = (Word.Range)new LocationMark(m_doc, pe.ElementID).GetRange();
            return range == null ? null : range.Text;
        }

        private void SelectInOutline(params int[] rows)
        {
            // The selection is cleared first so that the given rows become the whole selection;
            // with no rows, the outline is left with nothing selected.
            Outline.SelectedIndices.Clear();
            foreach (int row in rows)
                Outline.Items[row].Selected = true;
            Pump();
        }

        /// <summary>
        /// Opens the outline's context menu and clicks the item.
        /// </summary>
        private void OutlineMenu(string item)
        {
            var menu = WinApp.Field<ContextMenuStrip>(Outline, "cmuOutline");
            // The context menu is shown at the outline before its item is clicked and closed
            // afterwards, so the click happens with the menu open, as a user's would.
            menu.Show(Outline, 1, 1);
            Pump();
            WinApp.Field<ToolStripItem>(Outline, item).PerformClick();
            menu.Close();
            Pump();
        }

        private string[] OutlineTexts()
        {
            return Outline.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        private static void Invoke(object target, string method, params object[] args)
        {
            Type type = target.GetType();
            MethodInfo info = null;
            // Walks up from the target's type to the first type that declares a non-public
            // instance method of that name, so protected On handlers and private event handlers on
            // base classes are found. An unknown name leaves info null, and the call then throws.
            for (; info == null && type != null; type = type.BaseType)
                info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            info.Invoke(target, args);
            Pump();
        }

        /// <summary>
        /// The attribute's row in the attributes grid of the properties.
        /// </summary>
        private static LabelValue AttributeRow(Control properties, string name)
        {
            // Controls.Find searches the grid's nested controls by name, which is the attribute's
            // name; Single fails when the attribute has no row or more than one.
            return (LabelValue)WinApp.Field<AttributesGrid>(properties, "attributesGrid").Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Types the value into the attribute's row and leaves it.
        /// </summary>
        private static void EnterValue(Control properties, string name, string value)
        {
            LabelValue row = AttributeRow(properties, name);
            row.Controls["edValue"].Text = value;
            // Setting the text alone leaves the element as it was; UpdateData(true) takes the
            // typed value into the selected elements.
            row.UpdateData(true);
            Pump();
        }

        /// <summary>
        /// Adds three subsections while the options have a reference attribute "Depends On",
        /// which lets an element point at others.
        /// </summary>
        private void AddSectionsWithAReference()
        {
            // The reference attribute applies to every element type and stays in the user settings
            // only while the adds run, so only these three elements carry it. It is removed in
            // finally, whatever the adds do.
            var reference = new ElementAttribute(DataTypeCategory.OutlineHeading)
            {
                Name = "Depends On", DataType = ElementAttributeCollection.DataTypes.Reference, ElementType = "(All)"
            };
            Settings.Default.Attributes.Add(reference);
            try
            {
                AddSections("Subsection", 0, 1, 2);
            }
            finally
            {
                Settings.Default.Attributes.Remove(reference);
            }
        }
        #endregion

        [Fact]
        public void AddsASectionOfEachTypeFromTheSelection()
        {
            var tpbAdd = WinApp.Field<ToolStripDropDownButton>(m_ui, "tpbAdd");
            // Each add item's Tag is its type name; the six default types are expected in this
            // order.
            string[] types = tpbAdd.DropDownItems.Cast<ToolStripItem>().Select(i => (string)i.Tag).ToArray();
            Assert.Equal(new[] { "Section", "Subsection", "Paragraph", "Requirement", "Instruction", "Evaluation" }, types);
            // Type i is added from paragraph i, so element i has type types[i] and text
            // Paragraphs[i].
            for (int i = 0; i < types.Length; i++)
                AddSections(types[i], i);

            Assert.Equal(types, Elements.Select(e => e.Type));
            Assert.Equal(Paragraphs.Take(types.Length), Elements.Select(e => e.Text));
            Assert.Equal(Paragraphs.Take(types.Length), Elements.Select(MarkText));
            Assert.Equal(Paragraphs.Take(types.Length), OutlineTexts());

            // The outline pane's add menu puts the new element after the one selected there,
            // also while an excluded element is hidden before it.
            SelectInOutline(1);
            OutlineMenu("cmuOutlineExclude");
            // With element 1 excluded and hidden, row 1 is element 2, "Schedule", so the new
            // Subsection takes index 3, right after it, and not index 2.
            SelectInOutline(1);
            SelectParagraph(6);
            m_ui.OutlinePane.AddMenu.DropDownItems["addSubsection"].PerformClick();
            Pump();
            Assert.Equal(Paragraphs[6], Elements[3].Text);
            Assert.Equal("Subsection", Elements[3].Type);

            // A right click on an item of the add menu offers "Set As Default" for its type, which
            // Ctrl+N in the outline then adds.
            tpbAdd.ShowDropDown();
            Pump();
            // OnMouseDown is protected, so the right-button press on the item is raised through
            // reflection.
            typeof(ToolStripItem).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tpbAdd.DropDownItems["addParagraph"], new object[] { new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0) });
            Pump();
            Assert.True(WinApp.Field<ContextMenuStrip>(m_ui, "cmuSetDefault").Visible);
            Click(m_ui, "setAsDefaultToolStripMenuItem");
            tpbAdd.HideDropDown();
            // The new default is read back from the open project's element types.
            Assert.Equal("Paragraph", Program.Project.Data.ElementTypes.DefaultOutlineType.Name);

            SelectInOutline(1);
            SelectParagraph(7);
            // Ctrl+N goes through the protected OnKeyDown. Row 1 is still "Schedule", so the
            // Paragraph element takes index 3 and the Subsection added before it moves to index 4.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Outline, new object[] { new KeyEventArgs(Keys.Control | Keys.N) });
            Pump();
            Assert.Equal(Paragraphs[7], Elements[3].Text);
            Assert.Equal("Paragraph", Elements[3].Type);
        }

        [Fact]
        public void OutlineMenuMovesIndentsExcludesAndDeletes()
        {
            AddSections("Subsection", 0, 1, 2, 3);

            // Moving row 2 up gives Scope, Schedule, offeror, Price; moving row 0 down then swaps
            // the first two.
            SelectInOutline(2);
            OutlineMenu("cmuOutlineMoveUp");
            SelectInOutline(0);
            OutlineMenu("cmuOutlineMoveDown");
            Assert.Equal(new[] { "Schedule", "Scope", "The offeror shall submit a plan.", "Price" }, Elements.Select(e => e.Text));
            Assert.Equal(Elements.Select(e => e.Text), OutlineTexts());
            // The move shortcuts with no row selected move nothing.
            SelectInOutline();
            // Click fires the items without opening the menu, as a shortcut would.
            Click(Outline, "cmuOutlineMoveDown");
            Click(Outline, "cmuOutlineMoveUp");
            Assert.Equal(new[] { "Schedule", "Scope", "The offeror shall submit a plan.", "Price" }, OutlineTexts());

            SelectInOutline(1, 2);
            // The four subsections start at indent 1. Indenting rows 1 and 2 makes 1, 2, 2, 1, and
            // outdenting row 2 gives 1, 2, 1, 1; the second row's IndentCount follows its
            // element's indent.
            Click(m_ui.OutlinePane, "tpbIndent");
            SelectInOutline(2);
            OutlineMenu("cmuOutlineOutdent");
            Assert.Equal(new[] { 1, 2, 1, 1 }, Elements.Select(e => e.Outline.Indent));
            Assert.Equal(2, Outline.Items[1].IndentCount);

            // Excluded elements stay listed while hidden ones are shown; an include takes in the
            // whole selection, whatever each element was.
            Click(m_ui.OutlinePane, "pbShowHidden");
            try
            {
                SelectInOutline(1);
                OutlineMenu("cmuOutlineExclude");
                Assert.False(Elements[1].Outline.Visiable);
                SelectInOutline(1, 2);
                OutlineMenu("cmuOutlineExclude");
                Assert.True(Elements[1].Outline.Visiable && Elements[2].Outline.Visiable);
                // Rows 2 and 3 were both included, so the item now excludes both, leaving only the
                // first two elements visible.
                SelectInOutline(2, 3);
                OutlineMenu("cmuOutlineExclude");
                Assert.Equal(new[] { true, true, false, false }, Elements.Select(e => e.Outline.Visiable));
            }
            finally
            {
                // Hidden rows are hidden again in finally, so only the two included elements stay
                // listed below.
                Click(m_ui.OutlinePane, "pbShowHidden");
            }
            Assert.Equal(new[] { "Schedule", "Scope" }, OutlineTexts());

            ProjectElement deleted = Elements[0];
            SelectInOutline(0);
            // Delete takes both the element and its mark, and the outline keeps only the included
            // Scope.
            OutlineMenu("cmuOutlineDelete");
            Assert.DoesNotContain(deleted, Elements);
            Assert.Null(MarkText(deleted));
            Assert.Equal(new[] { "Scope" }, OutlineTexts());
        }

        [Fact]
        public void UndoAndRedoTakeBackElementChangesOneCommandAtATime()
        {
            AddSections("Section", 0, 1, 2);
            ProjectElement[] added = Elements.ToArray();

            SelectInOutline(0, 1);
            OutlineMenu("cmuOutlineDelete");
            Assert.Equal(new[] { added[2] }, Elements);

            // One undo brings back both elements of the delete, with their marks, highlighted as
            // the project's setting says.
            Click(m_ui, "undoToolStripMenuItem");
            Assert.Equal(added, Elements);
            Assert.Equal(Paragraphs.Take(3), Elements.Select(MarkText));
            // A highlighted mark shows as a single top border on its range in the document, which
            // is what is read for each element.
            Assert.All(Elements, e => Assert.Equal(Word.WdLineStyle.wdLineStyleSingle,
                ((Word.Range)new LocationMark(m_doc, e.ElementID).GetRange()).Borders[Word.WdBorderType.wdBorderTop].LineStyle));
            Click(m_ui, "redoToolStripMenuItem");
            Assert.Equal(new[] { added[2] }, Elements);
            Click(m_ui, "undoToolStripMenuItem");
            Assert.Equal(added, Elements);

            SelectInOutline(0, 1);
            Click(m_ui.OutlinePane, "tpbIndent");
            SelectInOutline(2);
            OutlineMenu("cmuOutlineMoveUp");
            // Sections start at indent 0. Rows 0 and 1 are indented to 1, and then the third
            // element is moved above the second.
            Assert.Equal(new[] { added[0], added[2], added[1] }, Elements);

            // The first undo takes back only the move, leaving the indents at 1, 1, 0; the second
            // takes back the indent, in the outline rows as well.
            Click(m_ui, "undoToolStripMenuItem");
            Assert.Equal(added, Elements);
            Assert.Equal(new[] { 1, 1, 0 }, Elements.Select(e => e.Outline.Indent));
            Click(m_ui, "undoToolStripMenuItem");
            Assert.Equal(new[] { 0, 0, 0 }, Elements.Select(e => e.Outline.Indent));
            Assert.Equal(new[] { 0, 0, 0 }, Outline.Items.Cast<ListViewItem>().Select(i => i.IndentCount));
            Click(m_ui, "redoToolStripMenuItem");
            Assert.Equal(new[] { 1, 1, 0 }, Elements.Select(e => e.Outline.Indent));

            // Undo follows the adds back to an empty outline, one add with its number at a time.
            Click(m_ui, "undoToolStripMenuItem");
            // The first undo above takes back the redone indent. Each pass then takes back the
            // last add, so for i = 2 two elements remain, and for i = 0 none do.
            for (int i = added.Length - 1; i >= 0; i--)
            {
                Click(m_ui, "undoToolStripMenuItem");
                Assert.Equal(added.Take(i), Elements);
            }
            // Nothing is left to undo once the three adds are gone.
            Assert.False(Program.Project.History.CanUndo);
            Assert.Empty(OutlineTexts());
            // Each element's mark is removed when its add is undone.
            Assert.Equal(new string[] { null, null, null }, added.Select(MarkText));
        }

        [Fact]
        public void PropertiesChangeTypeTextAttributesAndReferences()
        {
            AddSectionsWithAReference();
            var properties = WinApp.Field<ElementProperties>(m_ui.OutlinePane, "elementProperties");

            SelectInOutline(0, 1);
            var cbType = WinApp.Field<ComboBox>(properties, "cbType");
            cbType.SelectedItem = "Paragraph";
            // SelectionChangeCommitted is raised only by a user's choice, not by setting
            // SelectedItem in code, so its handler is invoked directly; the type change reaches
            // both selected elements.
            Invoke(cbType, "OnSelectionChangeCommitted", EventArgs.Empty);
            Assert.Equal(new[] { "Paragraph", "Paragraph", "Subsection" }, Elements.Select(e => e.Type));
            // The value typed in the Owner row goes to both selected elements, and the third gets
            // none.
            EnterValue(properties, "Owner", "Kim");
            Assert.Equal(new[] { "Kim", "Kim", null }, Elements.Select(e => e.Attributes.GetByName("Owner", DataTypeCategory.OutlineHeading).Value));

            // Locations filled in for several elements follow the numbering levels they have.
            Elements[0].Location = "A";
            Elements[1].Location = "1";
            // Auto fill puts the first element's location before the second's: "1" becomes "A 1",
            // and later "(10)" becomes "A (10)".
            WinApp.Field<Button>(properties, "pbAutoFill").PerformClick();
            Pump();
            Assert.Equal(new[] { "A", "A 1" }, Elements.Take(2).Select(e => e.Location));
            // The outline row shows the location in brackets, then a tab, then the text.
            Assert.Equal("[A 1]\tThe offeror shall submit a plan.", Outline.Items[1].Text);
            Elements[1].Location = "(10)";
            WinApp.Field<Button>(properties, "pbAutoFill").PerformClick();
            Pump();
            Assert.Equal("A (10)", Elements[1].Location);

            // The properties dialog of one element edits it the same way.
            SelectInOutline(2);
            // The answer is set up before the menu click that shows the dialog.
            Dialogs.Answer<ElementPropertiesDialog>(f =>
            {
                f.Find<TextBox>("edText").Text = "Delivery schedule";
                // Changing Text alone does not commit it, so OnValidated is raised by hand, as
                // leaving the box would, before pbClose closes the dialog.
                Invoke(f.Find<TextBox>("edText"), "OnValidated", EventArgs.Empty);
                f.Find<Button>("pbClose").PerformClick();
            });
            OutlineMenu("cmuProperties");
            Assert.Equal("Delivery schedule", Elements[2].Text);

            // The reference's link opens the select element dialog; the elements checked there
            // become its value.
            SelectInOutline(2);
            Dialogs.Answer<SelectElementDialog>(f =>
            {
                // Checked row 1 is the second element, whose id the reference then gets as its
                // value.
                f.Find<ListView>("lvElements").Items[1].Checked = true;
                f.Find<Button>("pbOK").PerformClick();
            });
            // The private link-click handler is invoked with an event argument that carries no
            // link, which is enough to open the dialog.
            Invoke(AttributeRow(properties, "Depends On"), "LabelValue_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null));
            Assert.Equal(Elements[1].ElementID, Elements[2].Attributes.GetByName("Depends On", DataTypeCategory.OutlineHeading).Value);
        }

        [Fact]
        public void SplitsAndMergesElementsAndTheirMarks()
        {
            AddSections("Subsection", 1, 2);
            var properties = WinApp.Field<ElementProperties>(m_ui.OutlinePane, "elementProperties");
            SelectInOutline(0);
            // The owners Kim and Lee are set on the two elements, so the split and the merge can
            // each be checked on an attribute.
            EnterValue(properties, "Owner", "Kim");
            SelectInOutline(1);
            EnterValue(properties, "Owner", "Lee");

            // The caret in an element's text splits it there.
            SelectInOutline(0);
            // Start(1) is 6 and "The offeror shall " is 18 characters long, so the caret sits at
            // 24, just before "submit".
            int caret = Start(1) + "The offeror shall ".Length;
            Range(caret, caret).Select();
            Pump();
            Click(m_ui.OutlinePane, "tpbSplit");
            Assert.Equal(3, Elements.Count);
            Assert.Equal("The offeror shall", Elements[0].Text.Trim());
            Assert.Equal("submit a plan.", Elements[1].Text);
            // The new second element takes the split element's Owner, Kim.
            Assert.Equal("Kim", Elements[1].Attributes.GetByName("Owner", DataTypeCategory.OutlineHeading).Value);
            Assert.Equal("The offeror shall", MarkText(Elements[0]).Trim());
            Assert.Equal("submit a plan.", MarkText(Elements[1]).Trim());

            // Merging joins the texts, string attribute values and marks into the first element.
            SelectInOutline(1, 2);
            Click(m_ui.OutlinePane, "tpbMerge");
            Assert.Equal(2, Elements.Count);
            // The texts are joined with a space, the Owner values "Kim" and "Lee" likewise, and
            // the two marks become one that spans the paragraph mark, seen as \r.
            Assert.Equal("submit a plan. Schedule", Elements[1].Text);
            Assert.Equal("Kim Lee", Elements[1].Attributes.GetByName("Owner", DataTypeCategory.OutlineHeading).Value);
            Assert.Equal("submit a plan.\rSchedule", MarkText(Elements[1]).Trim());
        }

        [Fact]
        public void UpdatesFromTheSourceAndKeepsDocumentAndOutlineInStep()
        {
            AddSections("Subsection", 0, 1, 2);

            // The document's selection selects the element whose mark holds it, and the other way.
            Range(Start(1) + 4, Start(1) + 4).Select();
            Pump();
            // Start(1) + 4 is 10, which lies inside the offeror sentence, so element 1 alone is
            // selected.
            Assert.Equal(new[] { Elements[1].ElementID }, Outline.SelectedElements);
            SelectInOutline(2);
            // Row 2 selects from Start(2), 39, to 47: "Schedule" without its paragraph mark.
            Assert.Equal(Start(2), m_doc.Application.Selection.Range.Start);
            Assert.Equal(Start(2) + Paragraphs[2].Length, m_doc.Application.Selection.Range.End);

            // Synchronize turns it off; the program saves the user settings, which are put back.
            WinApp.KeepingSettings(() =>
            {
                // With synchronizing off, selecting row 0 leaves the document's selection at 39,
                // where row 2 put it.
                OutlineMenu("cmuSync");
                SelectInOutline(0);
                Assert.Equal(Start(2), m_doc.Application.Selection.Range.Start);
            });

            // Text typed into the document does not change the element. Update on row 1 takes that
            // element's text again from the document, and element 0 keeps its own text.
            Range(Start(1) + "The offeror shall ".Length, Start(1) + "The offeror shall ".Length).InsertAfter("quickly ");
            SelectInOutline(1);
            OutlineMenu("cmuUpdate");
            Assert.Equal("The offeror shall quickly submit a plan.", Elements[1].Text);
            Assert.Equal("Scope", Elements[0].Text);
        }

        #region Scan
        [Fact]
        public void ScanAddsAnElementForEachParagraphTheRecognizersFind()
        {
            // An expression recognizer put first finds the due date and fills an attribute from
            // its named group; the default text recognizers find "shall".
            var due = new Recognizer(@"due in (?<Comments>\w+)")
            {
                RecognizerType = Recognizer.RecognizerTypes.Expression, ElementType = "Instruction", Enabled = true
            };
            Settings.Default.Recognizers.Insert(0, due);
            try
            {
                // The scan first shows the scan options.
                OptionsDlg.ViewTab? tab = null;
                // The answer records which tab the options open on and then cancels; the scan
                // still runs after Cancel, as the elements found below show.
                Dialogs.Answer<OptionsDlg>(f => { tab = f.ActiveTab; f.Find<Button>("pbCancel").PerformClick(); });
                Click(m_ui, "scanDocumentToolStripMenuItem");
                Assert.Equal(OptionsDlg.ViewTab.Recognizers, tab);
                // A second scan, from the toolbar, adds nothing for paragraphs marked already.
                Dialogs.Click<OptionsDlg>("pbCancel");
                Click(m_ui, "toolStripScan");
            }
            finally
            {
                // Removed in finally, so the settings hold only the default recognizers again.
                Settings.Default.Recognizers.Remove(due);
            }

            // The default recognizers take the offeror's sentence as an instruction, and the
            // weight, in no word that holds "may", as a weighted evaluation.
            string[] found = { Paragraphs[1], Paragraphs[5], Paragraphs[7] };
            Assert.Equal(found, Elements.Select(e => e.Text));
            Assert.Equal(new[] { "Instruction", "Instruction", "Evaluation" }, Elements.Select(e => e.Type));
            // The due recognizer's named group Comments fills the Comments attribute: "May", from
            // "Proposals are due in May.".
            Assert.Equal("May", Elements[1].Attributes.GetByName("Comments", DataTypeCategory.RfpElement).Value);
            // The weight 40 comes from "40%" in the last paragraph.
            Assert.Equal("40", Elements[2].Attributes.GetByName("Weight", DataTypeCategory.RfpElement).Value);
            Assert.Equal(found, Elements.Select(MarkText));
            Assert.Equal(found, OutlineTexts());
        }

        [Fact]
        public void PreScanOnlyMarksWhatTheRecognizersFind()
        {
            Dialogs.Click<OptionsDlg>("pbCancel");
            Click(m_ui, "preScanDocumnetToolStripMenuItem");
            Assert.Empty(Elements);
            // ToOle gives the colour as the BGR integer that Word's WdColor uses, so the borders
            // can be compared with it.
            var yellow = (Word.WdColor)System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow);
            // Pre-scan adds no elements; it draws a yellow top border only on paragraphs 1, 5 and
            // 7.
            Assert.Equal(new[] { false, true, false, false, false, true, false, true },
                Paragraphs.Select((p, i) => Range(Start(i), Start(i) + p.Length).Borders[Word.WdBorderType.wdBorderTop].Color == yellow));
        }
        #endregion

        #region Auto numbering
        [Fact]
        public void AutoNumberingNumbersTheOutlineByStyle()
        {
            // A new project numbers its outline.
            AddSections("Section", 0, 1, 2, 3);
            Assert.Equal(new[] { "1", "2", "3", "4" }, Elements.Select(e => e.Outline.Numbering));

            // A restarted element keeps the number it shows and the next ones count on from it;
            // an excluded one has none; a continued one counts on from the one before.
            SelectInOutline(2);
            // Row 2 is restarted while it shows 3. Excluding element 0 then renumbers element 1 to
            // 1, while element 2 keeps 3 and element 3 follows with 4. Continuing element 2 makes
            // it count on from element 1: 2, then 3.
            Click(m_ui.OutlinePane, "restartAt1ToolStripMenuItem");
            SelectInOutline(0);
            OutlineMenu("cmuAutoNumExclude");
            Assert.Equal(new[] { "", "1", "3", "4" }, Elements.Select(e => e.Outline.Numbering));
            SelectInOutline(2);
            OutlineMenu("cmuAutoNumContinue");
            Assert.Equal(new[] { "", "1", "2", "3" }, Elements.Select(e => e.Outline.Numbering));

            // The toolbar button turns numbering off for the project and clears every number.
            Click(m_ui.OutlinePane, "tpbAutoNum");
            Assert.False(Program.Project.Data.IsAutoNumbered);
            Assert.Equal(new[] { "", "", "", "" }, Elements.Select(e => e.Outline.Numbering));
            // One undo brings all the numbers back.
            Click(m_ui, "undoToolStripMenuItem");
            Assert.Equal(new[] { "", "1", "2", "3" }, Elements.Select(e => e.Outline.Numbering));
        }
        #endregion

        #region Options
        private static void Press(Control control, Keys key)
        {
            // Raises the control's protected OnKeyDown through Invoke, which walks the base types
            // to find it and then pumps.
            Invoke(control, "OnKeyDown", new KeyEventArgs(key));
        }

        [Fact]
        public void OptionsPagesEditTheSettingsAndOkSavesAndAppliesThem()
        {
            AddSections("Subsection", 0, 1);
            SelectInOutline(1);
            OutlineMenu("cmuOutlineExclude");
            // The second element is excluded, so only Scope is listed until the options turn
            // ShowExcluded on.
            Assert.Equal(new[] { "Scope" }, OutlineTexts());
            var tpbAdd = WinApp.Field<ToolStripDropDownButton>(m_ui, "tpbAdd");
            string[] types = tpbAdd.DropDownItems.Cast<ToolStripItem>().Select(i => (string)i.Tag).ToArray();
            // The type and attribute names are taken before the dialog, to check that the new
            // entries are appended after them.
            string[] attributes = Settings.Default.Attributes.Select(a => a.Name).ToArray();
            WinApp.KeepingSettings(() =>
            {
                Dialogs.Answer<OptionsDlg>(f =>
                {
                    f.Find<TextBox>("edProjectsFolder").Text = m_folder;
                    f.Find<CheckBox>("ckAutoSave").Checked = true;
                    f.Find<NumericUpDown>("numericSaveMins").Value = 15;
                    // Row 0 of the auto-number grid holds the style of the first level.
                    f.Find<DataGridView>("dgvAutoNumber").Rows[0].Cells["Style"].Value = AutoNumberStyles.UpperRoman;
                    f.ActiveTab = OptionsDlg.ViewTab.View;
                    f.Find<CheckBox>("ckShowExcluded").Checked = true;
                    // On the grids of element types and attributes, Insert adds a row to fill in.
                    f.ActiveTab = OptionsDlg.ViewTab.ElementTypes;
                    var typesGrid = f.Find<DataGridView>("dgvElements");
                    Press(typesGrid, Keys.Insert);
                    // On this grid, Insert appends the row last, where it is given a name.
                    typesGrid.Rows[typesGrid.RowCount - 1].Cells["Name"].Value = "Exhibit";
                    f.ActiveTab = OptionsDlg.ViewTab.Attributes;
                    var attributesGrid = f.Find<DataGridView>("dgvAttributes");
                    Press(attributesGrid, Keys.Insert);
                    // On this grid, the inserted row is the one just above the new-row
                    // placeholder, at NewRowIndex - 1.
                    DataGridViewRow row = attributesGrid.Rows[attributesGrid.NewRowIndex - 1];
                    row.Cells["Name"].Value = "Due Date";
                    row.Cells["ElementType"].Value = "(All)";
                    f.Find<Button>("pbOK").PerformClick();
                });
                Click(m_ui, "optionsToolStripMenuItem");

                Assert.Equal(m_folder, Settings.Default.General.ProjectsDir);
                Assert.Equal(15, Settings.Default.General.AutoSaveInterval);
                Assert.Equal(AutoNumberStyles.UpperRoman, Settings.Default.General.DefaultAutoNumberStyles[0].Style);
                Assert.Equal(attributes.Concat(new[] { "Due Date" }), Settings.Default.Attributes.Select(a => a.Name));
                // OK also writes the new type and attribute into a user.config file.
                Assert.Contains(WinApp.UserConfigs(), f => File.ReadAllText(f).Contains("Exhibit") && File.ReadAllText(f).Contains("Due Date"));
                // The program shows excluded elements, offers the new type and gives new elements
                // the new attribute.
                Assert.True(WinApp.Field<ToolStripButton>(m_ui.OutlinePane, "pbShowHidden").Checked);
                Assert.Equal(Paragraphs.Take(2), OutlineTexts());
                Assert.Equal(types.Concat(new[] { "Exhibit" }), tpbAdd.DropDownItems.Cast<ToolStripItem>().Select(i => (string)i.Tag));
                // "Exhibit" is added through the new add-menu item, "addExhibit".
                AddSections("Exhibit", 2);
                Assert.Equal("Exhibit", Elements[2].Type);
                Assert.NotNull(Elements[2].Attributes.GetByName("Due Date", DataTypeCategory.OutlineHeading));
                SelectInOutline(2);
                // The properties pane of the new element shows a row for the new attribute.
                Assert.NotNull(AttributeRow(WinApp.Field<ElementProperties>(m_ui.OutlinePane, "elementProperties"), "Due Date"));
            });
        }

        [Fact]
        public void OptionsCancelLeavesTheSettingsAsTheyWere()
        {
            string folder = Settings.Default.General.ProjectsDir;
            bool bShowExcluded = Settings.Default.View.ShowExcluded;
            WinApp.KeepingSettings(() =>
            {
                // The config files' text is read before the dialog, to show that Cancel writes
                // nothing to them.
                var before = WinApp.UserConfigs().ToDictionary(f => f, File.ReadAllText);
                Dialogs.Answer<OptionsDlg>(f =>
                {
                    f.Find<TextBox>("edProjectsFolder").Text = m_folder;
                    f.ActiveTab = OptionsDlg.ViewTab.View;
                    f.Find<CheckBox>("ckShowExcluded").Checked = !bShowExcluded;
                    f.Find<Button>("pbCancel").PerformClick();
                });
                Click(m_ui, "toolStripOptions");

                Assert.Equal(folder, Settings.Default.General.ProjectsDir);
                Assert.Equal(bShowExcluded, Settings.Default.View.ShowExcluded);
                Assert.Equal(before, WinApp.UserConfigs().ToDictionary(f => f, File.ReadAllText));
            });
        }

        [Fact]
        public void ScanPromptsForTheRecognizersWhereDeleteAndInsertKeysEditThem()
        {
            WinApp.KeepingSettings(() =>
            {
                // With this prompt on, the scan shows the options first, on the Recognizers tab.
                Settings.Default.PromptForOptions.Scan = true;
                // The default recognizer whose text starts with "shall;" is the one deleted below.
                Recognizer shall = Settings.Default.Recognizers.First(r => r.Text.StartsWith("shall;"));
                int count = Settings.Default.Recognizers.Count;
                OptionsDlg.ViewTab tab = OptionsDlg.ViewTab.General;
                object[] afterDelete = null, afterInsert = null;
                Dialogs.Answer<OptionsDlg>(f =>
                {
                    tab = f.ActiveTab;
                    var grid = f.Find<DataGridView>("dgvRecognizers");
                    // The grid rows follow the order of Settings.Default.Recognizers, so its index
                    // selects that recognizer's row.
                    grid.CurrentCell = grid.Rows[Settings.Default.Recognizers.IndexOf(shall)].Cells["Text"];
                    Press(grid, Keys.Delete);
                    afterDelete = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Text"].Value).ToArray();
                    // Delete removed the current row; Insert then appends a row named "New
                    // Recognizer" at the end.
                    Press(grid, Keys.Insert);
                    afterInsert = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Text"].Value).ToArray();
                    f.Find<Button>("pbOK").PerformClick();
                });
                Click(m_ui, "scanDocumentToolStripMenuItem");

                Assert.Equal(OptionsDlg.ViewTab.Recognizers, tab);
                Assert.Equal(count - 1, afterDelete.Length);
                Assert.DoesNotContain(shall.Text, afterDelete);
                Assert.Equal(afterDelete.Concat(new[] { "New Recognizer" }), afterInsert);
                Assert.Equal(afterInsert, Settings.Default.Recognizers.Select(r => r.Text));
                // The scan takes the recognizers as edited.
                Assert.Equal(new[] { "Instruction", "Requirement", "Evaluation" }, Elements.Select(e => e.Type));
                Assert.Equal(new[] { Paragraphs[1], Paragraphs[5], Paragraphs[7] }, Elements.Select(e => e.Text));
            });
        }

        [Fact]
        public void OptionsOfATrialLicenceAreShownButCannotBeSaved()
        {
            FieldInfo isTrial = typeof(XRLicense).GetField("isTrial", BindingFlags.Instance | BindingFlags.NonPublic);
            // The trial flag is set on the program's own licence object and cleared in finally,
            // whatever the dialog does.
            isTrial.SetValue(Program.License, true);
            bool[] enabled = null;
            try
            {
                Dialogs.Answer<OptionsDlg>(f =>
                {
                    enabled = new[] { "pbOK", "pbApply", "pnlGeneral", "pnlAttributes", "pbCancel" }.Select(n => f.Find<Control>(n).Enabled).ToArray();
                    f.Find<Button>("pbCancel").PerformClick();
                });
                Click(m_ui, "optionsToolStripMenuItem");
            }
            finally
            {
                isTrial.SetValue(Program.License, false);
            }
            // Under a trial licence, OK, Apply and the General and Attributes pages are disabled,
            // while Cancel stays enabled.
            Assert.Equal(new[] { false, false, false, false, true }, enabled);
        }
        #endregion

        #region Table and reference
        /// <summary>
        /// Runs the test and then puts back the saved table views and the last view of each table.
        /// The test changes no view in the table pane, whose state closing the project saves.
        /// </summary>
        private static void KeepingViews(Action test)
        {
            // The layouts are copied to an array, because the settings' own list is cleared and
            // refilled afterwards.
            TableLayout[] layouts = Settings.Default.View.TableLayouts.ToArray();
            string lastProject = Settings.Default.View.LastProjectTableLayout, lastRef = Settings.Default.View.LastRefTableLayout;
            try
            {
                test();
            }
            finally
            {
                Settings.Default.View.TableLayouts.Clear();
                foreach (TableLayout layout in layouts)
                    Settings.Default.View.TableLayouts.Add(layout);
                Settings.Default.View.LastProjectTableLayout = lastProject;
                Settings.Default.View.LastRefTableLayout = lastRef;
            }
        }

        private static string[] RowTexts(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Text"].Value).ToArray();
        }

        /// <summary>
        /// Clicks the table's Save View button and names the view in the Edit Table Views dialog.
        /// </summary>
        private static void SaveView(TableViewControl table, string name)
        {
            Dialogs.Answer<EditTableViewsDialog>(f =>
            {
                f.Find<TextBox>("edName").Text = name;
                f.Find<Button>("pbOK").PerformClick();
            });
            Click(table, "tspbSaveView");
        }

        [Fact]
        public void TablePaneShowsTheElementsAndFollowsTheirChanges()
        {
            AddSections("Subsection", 0, 1);
            // The menu item toggles both the table pane setting and its own check; the setting is
            // put back in finally.
            bool shown = Settings.Default.TablePaneView;
            try
            {
                Click(m_ui, "tableToolStripMenuItem");
                Assert.Equal(!shown, Settings.Default.TablePaneView);
                Assert.Equal(!shown, WinApp.Field<ToolStripMenuItem>(m_ui, "tableToolStripMenuItem").Checked);
            }
            finally
            {
                Settings.Default.TablePaneView = shown;
            }
            var grid = WinApp.Field<DataGridView>(m_ui.TablePane, "dgvElements");
            Assert.Equal(Paragraphs.Take(2), RowTexts(grid));
            // A text set straight on the element, and a newly added element, both reach the grid
            // without an explicit refresh.
            Elements[0].Text = "Scope of work";
            AddSections("Subsection", 2);
            Assert.Equal(new[] { "Scope of work", Paragraphs[1], Paragraphs[2] }, RowTexts(grid));
        }

        [Fact]
        public void TableWindowOpensAndClosesAsATab()
        {
            AddSections("Subsection", 0, 1);
            var tabs = WinApp.Field<TabControl>(m_ui, "tabCtlDocs");
            var item = WinApp.Field<ToolStripMenuItem>(m_ui, "tableWindowToolStripMenuItem");
            // The table window is open once the project is open, so the first click closes its tab
            // and the second opens it again as the first tab.
            Click(m_ui, "tableWindowToolStripMenuItem");
            Assert.False(tabs.TabPages.ContainsKey("ProjectTableWnd"));
            Click(m_ui, "tableWindowToolStripMenuItem");
            Assert.Equal("ProjectTableWnd", tabs.TabPages[0].Name);
            Assert.Equal(Paragraphs.Take(2), RowTexts(WinApp.Field<DataGridView>(WinApp.Field<TableViewControl>(m_ui.TableView, "tableView"), "dgvElements")));

            // A project opened again shows its table once, with the menu item checked.
            Program.CloseProject();
            Assert.False(item.Checked);
            Program.OpenProject(Path.Combine(m_folder, "Bid.mpml"));
            Pump();
            Assert.True(item.Checked);
            Click(m_ui, "tableWindowToolStripMenuItem");
            Assert.False(tabs.TabPages.ContainsKey("ProjectTableWnd"));
        }

        [Fact]
        public void TableViewsFilterGroupAndAreSavedByName()
        {
            AddSections("Subsection", 0, 1);
            AddSections("Section", 2, 3);
            KeepingViews(() =>
            {
                TableViewControl table = WinApp.Field<TableViewControl>(m_ui.TableView, "tableView");
                var grid = WinApp.Field<DalsaBex.Forms.OutlookGrid>(table, "dgvElements");

                // A search in the Text column filters the rows; grouping by the Type column sorts
                // them by type first, also when another column is sorted.
                var filter = WinApp.Field<DataGridFilterToolStrip>(table, "tsFilter");
                // Filtering the Text column on "s" drops "Price", leaving three rows.
                WinApp.Field<ToolStripComboBox>(filter, "tscbColumns").SelectedItem = "Text";
                WinApp.Field<ToolStripTextBox>(filter, "tstxtFilter").Text = "s";
                // The private header-click handler gets a right click on the Type column, which
                // opens the column menu whose Group By item is then clicked.
                Invoke(table, "dgvElements_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(grid.Columns["Type"].Index, -1, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)));
                Click(table, "cmuGroupBy");
                WinApp.Field<ContextMenuStrip>(table, "cmuColumn").Close();
                // Two clicks on the Text column's header sort it descending.
                for (int i = 0; i < 2; i++)
                    Invoke(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(grid.Columns["Text"].Index, -1, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                // Grouping by type puts the Section "Schedule" first, then the two Subsections
                // sorted descending by text, with the offeror sentence before "Scope".
                string[] grouped = { "Schedule", "The offeror shall submit a plan.", "Scope" };
                Assert.Equal(grouped, RowTexts(grid));

                // The view saved under a name comes back when it is chosen again, and is the last view.
                SaveView(table, "Mine");
                // Saved layouts are told apart by ControlName and Name; this one records Type as
                // its grouping column.
                TableLayout mine = Settings.Default.View.TableLayouts.Single(l => l.ControlName == "tableView" && l.Name == "Mine");
                Assert.Equal("Type", mine.GroupColumn);
                var views = WinApp.Field<ToolStripComboBox>(table, "tscbViews");
                views.SelectedItem = "Default";
                Pump();
                // The Default view shows all four rows in document order, unfiltered and
                // ungrouped.
                Assert.Equal(Paragraphs.Take(4), RowTexts(grid));
                Assert.Equal("Default", Settings.Default.View.LastProjectTableLayout);
                views.SelectedItem = "Mine";
                Pump();
                Assert.Equal(grouped, RowTexts(grid));
                Assert.Equal("Type", grid.GroupTemplate.Column.Name);
                Assert.Equal("Mine", Settings.Default.View.LastProjectTableLayout);

                // The dialog deletes a saved view; its Cancel saves nothing.
                Dialogs.Answer<EditTableViewsDialog>(f =>
                {
                    f.Find<ListBox>("lbViews").SelectedItem = "Mine";
                    f.Find<Button>("pbDelete").PerformClick();
                    f.Find<Button>("pbCancel").PerformClick();
                });
                // The deletion takes effect even though the dialog is cancelled; Cancel only skips
                // saving a new view.
                Click(table, "tspbSaveView");
                Assert.DoesNotContain("Mine", views.Items.Cast<string>());
                Assert.DoesNotContain(mine, Settings.Default.View.TableLayouts);
            });
        }

        [Fact]
        public void ReferenceWindowListsEachReferenceAndKeepsItsOwnViews()
        {
            AddSectionsWithAReference();
            // Element 2 depends on elements 0 and 1, their ids joined by ";", which gives two
            // reference rows.
            Elements[2].Attributes.GetByName("Depends On", DataTypeCategory.OutlineHeading).Value = Elements[0].ElementID + ";" + Elements[1].ElementID;
            KeepingViews(() =>
            {
                Click(m_ui, "referenceWindowToolStripMenuItem");
                TableViewControl table = WinApp.Field<TableViewControl>(m_ui.ReferenceView, "tableView");
                // Each row holds the referring element's text, the attribute name and the referred
                // element's text.
                Assert.Equal(new[] { "Schedule|Depends On|Scope", "Schedule|Depends On|The offeror shall submit a plan." },
                    table.Table.Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));

                // Its view saved under the name of the project table's view leaves that one be.
                TableLayout projectDefault = Settings.Default.View.TableLayouts.Single(l => l.ControlName == "tableView" && l.Name == "Default");
                // The reference table saves under the ControlName "referenceView", so its
                // "Default" is a new layout beside the project table's.
                SaveView(table, "Default");
                Assert.Contains(projectDefault, Settings.Default.View.TableLayouts);
                Assert.Single(Settings.Default.View.TableLayouts, l => l.ControlName == "referenceView" && l.Name == "Default");
                Click(m_ui, "referenceWindowToolStripMenuItem");
                // The second click closes the reference window, and the main window no longer
                // holds it.
                Assert.Null(m_ui.ReferenceView);
            });
        }
        #endregion
    }
}
