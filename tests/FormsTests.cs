/*
 * Tests run the forms library's dialogs with no user at the screen: each registers a callback with
 * Dialogs.Answer for a form type, and the callback reads or fills that form's controls by name and
 * then closes it. The callback is registered before the call that shows the dialog, and the
 * asserts run after that call returns. One test sends the event log to files in a temporary folder
 * and reads back the entry the publisher wrote.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DalsaBex.Forms;
using DalsaBex.Forms.ErrorMgmt;
using DalsaBex.Forms.Security;
using Xunit;

namespace DalsaBex.Tests
{
    public class FormsTests
    {
        [Fact]
        public void ReportShowsTheErrorWithItsDetails()
        {
            // Filled inside the callback while the dialog is open, then checked once Report has
            // returned.
            string message = null, details = null;
            Dialogs.Answer<ErrorDialog>(f =>
            {
                message = f.Find<Label>("lblErrMessage").Text;
                details = f.Find<TextBox>("txtDetails").Text;
                f.Find<Button>("pbOK").PerformClick();
            });

            // The inner ArgumentException adds a second numbered block, so the details hold both a
            // 1) and a 2) section.
            Errors.Report("Saving the project", new InvalidOperationException("disk full", new ArgumentException("inner")));

            // The label joins the source location and the outer message with CRLF: "Saving the
            // project" + "\r\n" + "disk full".
            Assert.Equal("Saving the project\r\ndisk full", message);
            Assert.Contains("Source Location: Saving the project", details);
            Assert.Contains("1) Exception Information", details);
            Assert.Contains("2) Exception Information", details);
            Assert.Contains("Exception Type: System.ArgumentException", details);
        }

        [Fact]
        public void ReportMessageTitlesTheBoxAndMapsTheAnswer()
        {
            string caption = null;
            Dialogs.Answer<CommandBox>(f =>
            {
                caption = f.Text;
                f.Find<Button>("pbNo").PerformClick();
            });

            // Clicking pbNo comes back as DialogResult.No, and the caption is "DalsaBex Forms: "
            // followed by the given title.
            DialogResult result = Errors.ReportMessage("Close without saving?", "Close", typeof(Errors).Assembly, MessageBoxButtons.YesNo);

            Assert.Equal(DialogResult.No, result);
            Assert.Equal("DalsaBex Forms: Close", caption);
        }

        [Fact]
        public void CommandBoxEscapeAnswersCancel()
        {
            // Closing the form without pressing a button gives Cancel, even though NoYes shows no
            // Cancel button.
            Dialogs.Answer<CommandBox>(f => f.Close());

            Assert.Equal(CommandBox.CommandBoxButtton.Cancel,
                CommandBox.Show(null, "content", "instruction", "caption", CommandBox.CommandBoxButtton.NoYes));
        }

        [Fact]
        public void CommandBoxNoYesDefaultsToNo()
        {
            // PerformClick on AcceptButton is what Enter does; for NoYes that button is No.
            Dialogs.Answer<CommandBox>(f => ((Button)f.AcceptButton).PerformClick());

            Assert.Equal(CommandBox.CommandBoxButtton.No,
                CommandBox.Show(null, "content", "instruction", "caption", null, CommandBox.CommandBoxButtton.NoYes, CommandBox.CommandBoxIcon.Warning));
        }

        [Fact]
        public void PublishWritesTheDetailsToTheEventLog()
        {
            // Mono keeps its event log in files when told where.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The variable is cleared in finally, so later code in the process gets the default
            // log again.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
            try
            {
                EventLogExceptionPublisher.Publish(new Exception("logged"), new NameValueCollection { { "Source Location", "Open" } });

                EventLogEntryCollection entries = new EventLog("DalsaBex Applications").Entries;
                // The newest entry is the last one, at Count - 1.
                EventLogEntry entry = entries[entries.Count - 1];
                Assert.Equal(EventLogEntryType.Error, entry.EntryType);
                Assert.Contains("Source Location: Open", entry.Message);
                Assert.Contains("Message: logged", entry.Message);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
            }
        }

        [Fact]
        public void CredentialDialogSplitsTheDomainFromTheName()
        {
            Dialogs.Answer<Form>(f =>
            {
                // A DOMAIN\name entry, which Show is expected to split at the backslash into
                // Domain and UserName.
                f.Find<TextBox>("txtUserName").Text = @"CORP\jane";
                f.Find<TextBox>("txtPassword").Text = "secret";
                f.Find<Button>("pbOK").PerformClick();
            });
            CredentialDialog dlg = new CredentialDialog { TargetName = "http://localhost/", CaptionText = "Sign in" };

            Assert.Equal(DialogResult.OK, dlg.Show());
            Assert.Equal("CORP", dlg.Domain);
            Assert.Equal("jane", dlg.UserName);
            Assert.Equal("secret", dlg.Password);
        }
    }
}
