/*
 * Drives two WinForms controls through real forms and checks what they give back. The first test
 * binds a three-row table to a grid, attaches the filter strip and types into its box. The second
 * passes actions to Dialogs.Answer, then shows the element dialog modally and reads its selections
 * for each reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DalsaBex.Meridian;
using DalsaBex.Meridian.WinApp.UI;
using Xunit;

namespace DalsaBex.Tests
{
    /// <summary>
    /// Rules of the WinForms program's (006) own controls that its table and reference jobs rest on.
    /// </summary>
    public class WinAppUiTests
    {
        [Fact]
        public void FilterStripFindsTheTextInAnyColumnLiterally()
        {
            var table = new DataTable();
            table.Columns.Add("Text", typeof(string));
            table.Columns.Add("Location", typeof(string));
            table.Rows.Add("Schedule", "3.1");
            table.Rows.Add("Scope", "1*2");
            table.Rows.Add("Price", "schedule B");
            using (var form = new Form())
            {
                var grid = new DataGridView { DataSource = new BindingSource { DataSource = table }, AllowUserToAddRows = false };
                var strip = new DataGridFilterToolStrip();
                form.Controls.Add(grid);
                form.Controls.Add(strip);
                // Showing the form gives the grid a handle; a DataGridView holds no rows from its
                // data source until it has one.
                form.Show();
                strip.DataGrid = grid;
                var text = (ToolStripTextBox)strip.Items["tstxtFilter"];

                // Matching ignores case and spans columns: "Schedule" matches in Text and
                // "schedule B" matches in Location, so "Scope" alone drops out.
                text.Text = "SCHED";
                Assert.Equal(new[] { "Schedule", "Price" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Text"].Value));

                // The asterisk is matched as a character, not a wildcard, so only "1*2" remains.
                text.Text = "1*";
                Assert.Equal("Scope", (string)grid.Rows.Cast<DataGridViewRow>().Single().Cells["Text"].Value);

                // An expression naming a missing column is not kept: Filter reads back null and
                // all three rows show again.
                strip.Filter = "[Nothing] = 1";
                Assert.Null(strip.Filter);
                Assert.Equal(3, grid.Rows.Count);
            }
        }

        [Fact]
        public void SelectElementDialogGivesTheCheckedElementsOfEachReference()
        {
            var data = new ProjectData(ElementTypeCollection.LoadDefaults());
            foreach (string text in new[] { "Scope", "Plan", "Schedule", "Price" })
                data.Elements.Add(new ProjectElement { Type = "Section", Text = text });
            ElementCollection elements = data.Elements;
            var references = new Dictionary<string, ElementCollection>
            {
                { "Depends On", new ElementCollection(data, new[] { elements[2] }) },
                { "See Also", new ElementCollection(data, new[] { elements[3] }) },
            };
            string[] offered = null;
            // The dialog opens with Scope as the initial element, so its list offers Plan,
            // Schedule and Price at indexes 0, 1 and 2.
            Dialogs.Answer<SelectElementDialog>(f =>
            {
                var list = f.Find<ListView>("lvElements");
                offered = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                // Under Depends On, Schedule starts checked; this swaps it for Plan.
                list.Items[1].Checked = false;
                list.Items[0].Checked = true;
                f.Find<ComboBox>("cbTarget").SelectedItem = "See Also";
                // After switching to See Also, Price starts checked, and unchecking it leaves that
                // reference with nothing.
                list.Items[2].Checked = false;
                f.Find<Button>("pbOK").PerformClick();
            });

            var dlg = new SelectElementDialog { Elements = elements, InitalElement = elements[0], SelectedTargetKey = "Depends On", SelectedElements = references };
            Assert.Equal(DialogResult.OK, dlg.ShowDialog());

            Assert.Equal(new[] { "Plan", "Schedule", "Price" }, offered);
            Assert.Equal(new[] { elements[1] }, dlg.SelectedElements["Depends On"]);
            Assert.Null(dlg.SelectedElements["See Also"]);
            // Choosing Plan does not move it out of the shared collection.
            Assert.Same(elements, elements[1].Collection);
        }
    }
}
