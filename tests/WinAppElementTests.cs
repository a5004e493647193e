using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using DalsaBex.Licensing;
using DalsaBex.Meridian;
using DalsaBex.Meridian.WinApp;
using DalsaBex.Meridian.WinApp.Logic;
using DalsaBex.Meridian.WinApp.UI;
using DalsaBex.Meridian.WinApp.UI.DocOutline;
using DocumentFormat.OpenXml.Packaging;
using Xunit;
using Settings = DalsaBex.Meridian.WinApp.Properties.Settings;
using W = DocumentFormat.OpenXml.Wordprocessing;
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
        private static readonly string[] Paragraphs =
        {
            "Scope", "The offeror shall submit a plan.", "Schedule", "Price",
            "Instructions", "Proposals are due in May.", "Evaluation", "Award goes to the best value."
        };
        private readonly string m_folder;
        private readonly MainForm m_ui;
        private readonly Word._Document m_doc;

        public WinAppElementTests()
        {
            m_folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(m_folder);
            using (var package = WordprocessingDocument.Create(Path.Combine(m_folder, "Bid.docx"), DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                package.AddMainDocumentPart().Document = new W.Document(new W.Body(
                    Paragraphs.Select(t => new W.Paragraph(new W.Run(new W.Text(t))))));
            }
            var data = new ProjectData(ElementTypeCollection.LoadDefaults()) { Title = "Bid" };
            // The document was open when the project was last closed, so it opens with it.
            data.Files.Add("Bid.docx", ProjectDataFileType.Document, null).WasOpenOnClose = true;
            string file = Path.Combine(m_folder, "Bid.mpml");
            data.Save(file);

            typeof(Program).GetField("m_license", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, (XRLicense)FormatterServices.GetUninitializedObject(typeof(XRLicense)));
            m_ui = new MainForm();
            typeof(Program).GetField("m_theUi", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, m_ui);
            m_ui.Show();
            Pump();
            Program.OpenProject(file);
            // The user works in the document's tab.
            m_ui.SelectDocumentTab(Program.Project.Data.Files.SubSet(ProjectDataFileType.Document).Single().FileId.ToString());
            Pump();
            m_doc = m_ui.ActiveDocument;
        }

        public void Dispose()
        {
            Program.CloseProject();
            m_ui.Close();
            typeof(Program).GetField("m_theUi", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Directory.Delete(m_folder, true);
        }

        #region Helpers
        private static ElementCollection Elements { get { return Program.Project.Data.Elements; } }

        private ElementsListView Outline { get { return m_ui.OutlinePane.OutlineControl; } }

        private static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// A control or menu item that the designer keeps in a private field.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Click(object owner, string item)
        {
            Field<ToolStripItem>(owner, item).PerformClick();
            Pump();
        }

        private int Start(int paragraph)
        {
            return Paragraphs.Take(paragraph).Sum(p => p.Length + 1);
        }

        private Word.Range Range(int start, int end)
        {
            object oStart = start, oEnd = end;
            return m_doc.Range(ref oStart, ref oEnd);
        }

        /// <summary>
        /// Selects the paragraph's text in the document.
        /// </summary>
        private void SelectParagraph(int paragraph)
        {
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
                Field<ToolStripDropDownButton>(m_ui, "tpbAdd").DropDownItems["add" + type].PerformClick();
                Pump();
            }
        }

        /// <summary>
        /// The text of the element's location mark in the document, or null without a mark.
        /// </summary>
        private string MarkText(ProjectElement pe)
        {
            var range = (Word.Range)new LocationMark(m_doc, pe.ElementID).GetRange();
            return range == null ? null : range.Text;
        }

        private void SelectInOutline(params int[] rows)
        {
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
            var menu = Field<ContextMenuStrip>(Outline, "cmuOutline");
            menu.Show(Outline, 1, 1);
            Pump();
            Field<ToolStripItem>(Outline, item).PerformClick();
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
            return (LabelValue)Field<AttributesGrid>(properties, "attributesGrid").Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Types the value into the attribute's row and leaves it.
        /// </summary>
        private static void EnterValue(Control properties, string name, string value)
        {
            LabelValue row = AttributeRow(properties, name);
            row.Controls["edValue"].Text = value;
            row.UpdateData(true);
            Pump();
        }
        #endregion

        [Fact]
        public void AddsASectionOfEachTypeFromTheSelection()
        {
            var tpbAdd = Field<ToolStripDropDownButton>(m_ui, "tpbAdd");
            string[] types = tpbAdd.DropDownItems.Cast<ToolStripItem>().Select(i => (string)i.Tag).ToArray();
            Assert.Equal(new[] { "Section", "Subsection", "Paragraph", "Requirement", "Instruction", "Evaluation" }, types);
            for (int i = 0; i < types.Length; i++)
                AddSections(types[i], i);

            Assert.Equal(types, Elements.Select(e => e.Type));
            Assert.Equal(Paragraphs.Take(types.Length), Elements.Select(e => e.Text));
            Assert.Equal(Paragraphs.Take(types.Length), Elements.Select(MarkText));
            Assert.Equal(Paragraphs.Take(types.Length), OutlineTexts());

            // The outline pane's add menu puts the new element after the one selected there.
            SelectInOutline(0);
            SelectParagraph(6);
            m_ui.OutlinePane.AddMenu.DropDownItems["addSubsection"].PerformClick();
            Pump();
            Assert.Equal(Paragraphs[6], Elements[1].Text);
            Assert.Equal("Subsection", Elements[1].Type);

            // A right click on an item of the add menu offers "Set As Default" for its type, which
            // Ctrl+N in the outline then adds.
            tpbAdd.ShowDropDown();
            Pump();
            typeof(ToolStripItem).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tpbAdd.DropDownItems["addParagraph"], new object[] { new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0) });
            Pump();
            Assert.True(Field<ContextMenuStrip>(m_ui, "cmuSetDefault").Visible);
            Click(m_ui, "setAsDefaultToolStripMenuItem");
            tpbAdd.HideDropDown();
            Assert.Equal("Paragraph", Program.Project.Data.ElementTypes.DefaultOutlineType.Name);

            SelectInOutline(0);
            SelectParagraph(7);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Outline, new object[] { new KeyEventArgs(Keys.Control | Keys.N) });
            Pump();
            Assert.Equal(Paragraphs[7], Elements[1].Text);
            Assert.Equal("Paragraph", Elements[1].Type);
        }

        [Fact]
        public void OutlineMenuMovesIndentsExcludesAndDeletes()
        {
            AddSections("Subsection", 0, 1, 2, 3);

            SelectInOutline(2);
            OutlineMenu("cmuOutlineMoveUp");
            SelectInOutline(0);
            OutlineMenu("cmuOutlineMoveDown");
            Assert.Equal(new[] { "Schedule", "Scope", "The offeror shall submit a plan.", "Price" }, Elements.Select(e => e.Text));
            Assert.Equal(Elements.Select(e => e.Text), OutlineTexts());

            SelectInOutline(1, 2);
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
                SelectInOutline(2, 3);
                OutlineMenu("cmuOutlineExclude");
                Assert.Equal(new[] { true, true, false, false }, Elements.Select(e => e.Outline.Visiable));
            }
            finally
            {
                Click(m_ui.OutlinePane, "pbShowHidden");
            }
            Assert.Equal(new[] { "Schedule", "Scope" }, OutlineTexts());

            ProjectElement deleted = Elements[0];
            SelectInOutline(0);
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

            // One undo brings back both elements of the delete, with their marks.
            Click(m_ui, "undoToolStripMenuItem");
            Assert.Equal(added, Elements);
            Assert.Equal(Paragraphs.Take(3), Elements.Select(MarkText));
            Click(m_ui, "redoToolStripMenuItem");
            Assert.Equal(new[] { added[2] }, Elements);
            Click(m_ui, "undoToolStripMenuItem");
            Assert.Equal(added, Elements);

            SelectInOutline(0, 1);
            Click(m_ui.OutlinePane, "tpbIndent");
            SelectInOutline(2);
            OutlineMenu("cmuOutlineMoveUp");
            Assert.Equal(new[] { added[0], added[2], added[1] }, Elements);

            Click(m_ui, "undoToolStripMenuItem");
            Assert.Equal(added, Elements);
            Assert.Equal(new[] { 1, 1, 0 }, Elements.Select(e => e.Outline.Indent));
            Click(m_ui, "undoToolStripMenuItem");
            Assert.Equal(new[] { 0, 0, 0 }, Elements.Select(e => e.Outline.Indent));
            Assert.Equal(new[] { 0, 0, 0 }, Outline.Items.Cast<ListViewItem>().Select(i => i.IndentCount));
            Click(m_ui, "redoToolStripMenuItem");
            Assert.Equal(new[] { 1, 1, 0 }, Elements.Select(e => e.Outline.Indent));

            // Undo follows the adds back to an empty outline.
            while (Program.Project.History.CanUndo)
                Click(m_ui, "undoToolStripMenuItem");
            Assert.Empty(Elements);
            Assert.Empty(OutlineTexts());
            Assert.Equal(new string[] { null, null, null }, added.Select(MarkText));
        }

        [Fact]
        public void PropertiesChangeTypeTextAttributesAndReferences()
        {
            // A reference attribute of the options lets an element point at others.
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
            var properties = Field<ElementProperties>(m_ui.OutlinePane, "elementProperties");

            SelectInOutline(0, 1);
            var cbType = Field<ComboBox>(properties, "cbType");
            cbType.SelectedItem = "Paragraph";
            Invoke(cbType, "OnSelectionChangeCommitted", EventArgs.Empty);
            Assert.Equal(new[] { "Paragraph", "Paragraph", "Subsection" }, Elements.Select(e => e.Type));
            EnterValue(properties, "Owner", "Kim");
            Assert.Equal(new[] { "Kim", "Kim", null }, Elements.Select(e => e.Attributes.GetByName("Owner", DataTypeCategory.OutlineHeading).Value));

            // Locations filled in for several elements follow the numbering levels they have.
            Elements[0].Location = "A";
            Elements[1].Location = "1";
            Field<Button>(properties, "pbAutoFill").PerformClick();
            Pump();
            Assert.Equal(new[] { "A", "A 1" }, Elements.Take(2).Select(e => e.Location));
            Assert.Equal("[A 1]\tThe offeror shall submit a plan.", Outline.Items[1].Text);

            // The properties dialog of one element edits it the same way.
            SelectInOutline(2);
            Dialogs.Answer<ElementPropertiesDialog>(f =>
            {
                f.Find<TextBox>("edText").Text = "Delivery schedule";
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
                f.Find<ListView>("lvElements").Items[1].Checked = true;
                f.Find<Button>("pbOK").PerformClick();
            });
            Invoke(AttributeRow(properties, "Depends On"), "LabelValue_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null));
            Assert.Equal(Elements[1].ElementID, Elements[2].Attributes.GetByName("Depends On", DataTypeCategory.OutlineHeading).Value);
        }

        [Fact]
        public void SplitsAndMergesElementsAndTheirMarks()
        {
            AddSections("Subsection", 1, 2);
            var properties = Field<ElementProperties>(m_ui.OutlinePane, "elementProperties");
            SelectInOutline(0);
            EnterValue(properties, "Owner", "Kim");
            SelectInOutline(1);
            EnterValue(properties, "Owner", "Lee");

            // The caret in an element's text splits it there.
            SelectInOutline(0);
            int caret = Start(1) + "The offeror shall ".Length;
            Range(caret, caret).Select();
            Pump();
            Click(m_ui.OutlinePane, "tpbSplit");
            Assert.Equal(3, Elements.Count);
            Assert.Equal("The offeror shall", Elements[0].Text.Trim());
            Assert.Equal("submit a plan.", Elements[1].Text);
            Assert.Equal("Kim", Elements[1].Attributes.GetByName("Owner", DataTypeCategory.OutlineHeading).Value);
            Assert.Equal("The offeror shall", MarkText(Elements[0]).Trim());
            Assert.Equal("submit a plan.", MarkText(Elements[1]).Trim());

            // Merging joins the texts, string attribute values and marks into the first element.
            SelectInOutline(1, 2);
            Click(m_ui.OutlinePane, "tpbMerge");
            Assert.Equal(2, Elements.Count);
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
            Assert.Equal(new[] { Elements[1].ElementID }, Outline.SelectedElements);
            SelectInOutline(2);
            Assert.Equal(Start(2), m_doc.Application.Selection.Range.Start);
            Assert.Equal(Start(2) + Paragraphs[2].Length, m_doc.Application.Selection.Range.End);

            // Synchronize turns it off.
            OutlineMenu("cmuSync");
            try
            {
                SelectInOutline(0);
                Assert.Equal(Start(2), m_doc.Application.Selection.Range.Start);
            }
            finally
            {
                OutlineMenu("cmuSync");
            }

            Range(Start(1) + "The offeror shall ".Length, Start(1) + "The offeror shall ".Length).InsertAfter("quickly ");
            SelectInOutline(1);
            OutlineMenu("cmuUpdate");
            Assert.Equal("The offeror shall quickly submit a plan.", Elements[1].Text);
            Assert.Equal("Scope", Elements[0].Text);
        }
    }
}
