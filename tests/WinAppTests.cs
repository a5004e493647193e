/*
 * Checks the WinForms program in two ways. The first runs the built executable under mono as a
 * separate process and requires a clean exit with no exception text on standard error. The second
 * builds the main window in-process, saves a three-element project to a temporary folder, opens it
 * and compares what the outline, table and explorer panes show. That test changes a user setting
 * and the main window, so its finally block undoes both whatever the asserts do.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalsaBex.Meridian;
using DalsaBex.Meridian.WinApp;
using Xunit;
using Settings = DalsaBex.Meridian.WinApp.Properties.Settings;

namespace DalsaBex.Tests
{
    /// <summary>
    /// The WinForms program (006). Its start ends at the licence check without a key; the other
    /// tests begin behind the check with a licence object that no key backs.
    /// </summary>
    public class WinAppTests
    {
        [Fact]
        public void StartWithoutAKeyEndsAtTheLicenceCheck()
        {
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DalsaBex.Meridian.WinApp.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            // Lets mono find files whatever the case or separator of their paths.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                string errors = process.StandardError.ReadToEnd();
                // Main returns quietly from the licence exception; any other failure ends it with
                // an unhandled exception, and a start past the check keeps the main window open.
                Assert.True(process.WaitForExit(60000), "the program did not end");
                // Output and errors form the failure message, so a failed run shows what the
                // program printed.
                Assert.True(process.ExitCode == 0, output + errors);
                Assert.DoesNotContain("Exception", errors);
            }
        }

        [Fact]
        public void MainWindowOpensAProjectFileAndShowsItsElements()
        {
            // A random folder name keeps each run's project file apart; the folder is removed in
            // the finally block.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "Bid.mpml");
            var data = new ProjectData(ElementTypeCollection.LoadDefaults()) { Title = "Bid" };
            string[] texts = { "Scope", "The offeror shall submit a plan.", "Schedule" };
            foreach (string text in texts)
                data.Elements.Add(new ProjectElement { Type = "Section", Text = text });
            data.Save(file);

            // The user's setting is kept here, forced on so the table pane is shown, and put back
            // at the end.
            bool tablePaneView = Settings.Default.TablePaneView;
            Settings.Default.TablePaneView = true;
            MainForm ui = WinApp.BehindTheCheck(false);
            try
            {
                Assert.True(ui.OutlinePane.Visible && ui.ExplorerPane.Visible && ui.TablePane.Visible);

                Program.OpenProject(file);
                // Runs queued window messages so the panes update before they are read.
                Application.DoEvents();

                Assert.Equal("Bid - Meridian", ui.Text);
                Assert.Equal(texts, ui.OutlinePane.OutlineControl.Items.Cast<ListViewItem>().Select(i => i.Text.Trim()).ToArray());
                Assert.Equal(texts, ui.TablePane.Table.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Text"]).ToArray());
                // The grid must show exactly one row per saved element, three here.
                Assert.Equal(3, ui.TablePane.Controls.Find("dgvElements", true).Cast<DataGridView>().Single().Rows.Count);
                Assert.Equal(new[] { "Documents", "Outline", "Storyboards" },
                    ui.ExplorerPane.Controls.Find("tvExplorer", true).Cast<TreeView>().Single().Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            }
            finally
            {
                // The project is closed before the window, and the window is forgotten after it
                // closes.
                Program.CloseProject();
                ui.Close();
                WinApp.ForgetTheMainWindow();
                Settings.Default.TablePaneView = tablePaneView;
                Directory.Delete(folder, true);
            }
        }
    }
}
