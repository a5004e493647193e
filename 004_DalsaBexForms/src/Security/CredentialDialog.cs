/*
 * Builds a modal WinForms credential prompt from scratch on each call to Show, and on OK copies
 * the typed name and password into UserName and Password. The properties set beforehand shape the
 * window: TargetName or CaptionText become the title, MessageText the text above the fields, and
 * Domain prefills the name box. Domain is also written back when the typed name contains a
 * backslash. ConfirmCredentials does nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalsaBex.Forms.Security
{
    /// <summary>
    /// Asks the user for a user name and password for a target site. A name typed as
    /// "DOMAIN\user" is split into Domain and UserName; a Domain set beforehand is offered as the
    /// start of the name.
    /// </summary>
    public class CredentialDialog
    {
        #region properties

        public string TargetName { get; set; }

        public string CaptionText { get; set; }

        public string MessageText { get; set; }

        public string Domain { get; set; }

        /// <summary>
        /// Set only when the user presses OK; after Cancel, UserName and Password keep their
        /// earlier values, null on a new dialog.
        /// </summary>
        public string UserName { get; private set; }

        public string Password { get; private set; }

        #endregion properties

        public DialogResult Show()
        {
            return Show(null);
        }

        public DialogResult Show(IWin32Window owner)
        {
            // The using block disposes the form and its controls, so the text boxes are read
            // inside it, before the result is returned.
            using (Form dlg = new Form())
            {
                // For example, CaptionText null and TargetName "server1" gives the title
                // "server1".
                dlg.Text = string.IsNullOrEmpty(CaptionText) ? TargetName : CaptionText;
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.MinimizeBox = false;
                dlg.MaximizeBox = false;
                dlg.ShowInTaskbar = false;
                dlg.AutoSize = true;
                dlg.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                TableLayoutPanel layout = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
                // A maximum width of 350 with a height of 0 wraps long messages at 350 pixels and
                // lets the label grow as tall as needed.
                Label lblMessage = new Label { Name = "lblMessage", Text = MessageText, AutoSize = true, MaximumSize = new Size(350, 0) };
                layout.Controls.Add(lblMessage, 0, 0);
                layout.SetColumnSpan(lblMessage, 2);
                TextBox txtUserName = new TextBox { Name = "txtUserName", Width = 220 };
                // Prefills "CORP\" for Domain "CORP", so the user only types the name after it.
                if (!string.IsNullOrEmpty(Domain))
                    txtUserName.Text = Domain + @"\";
                TextBox txtPassword = new TextBox { Name = "txtPassword", Width = 220, UseSystemPasswordChar = true };
                layout.Controls.Add(new Label { Text = "User name:", AutoSize = true }, 0, 1);
                layout.Controls.Add(txtUserName, 1, 1);
                layout.Controls.Add(new Label { Text = "Password:", AutoSize = true }, 0, 2);
                layout.Controls.Add(txtPassword, 1, 2);

                FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
                Button pbOK = new Button { Name = "pbOK", Text = "OK", DialogResult = DialogResult.OK };
                Button pbCancel = new Button { Name = "pbCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
                buttons.Controls.AddRange(new Control[] { pbOK, pbCancel });
                layout.Controls.Add(buttons, 1, 3);
                dlg.Controls.Add(layout);
                // Enter presses OK and Esc presses Cancel; each button's DialogResult closes the
                // dialog with that result.
                dlg.AcceptButton = pbOK;
                dlg.CancelButton = pbCancel;

                DialogResult result = dlg.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    string name = txtUserName.Text;
                    int slash = name.IndexOf('\\');
                    if (slash >= 0)
                    {
                        Domain = name.Substring(0, slash);
                        name = name.Substring(slash + 1);
                    }
                    UserName = name;
                    Password = txtPassword.Text;
                }
                return result;
            }
        }

        /// <summary>
        /// Tells whether the credentials last entered for the target worked. The prompt keeps no
        /// credentials of its own, so there is nothing to store or discard.
        /// </summary>
        public void ConfirmCredentials(string target, bool confirm)
        {
        }
    }
}
