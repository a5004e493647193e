using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalsaBex.Forms
{
    /// <summary>
    /// A message box with a bold main instruction above its content text, an optional details
    /// area and one button per CommandBoxButtton flag. Show returns the button that was clicked;
    /// closing the window or pressing Esc answers Cancel.
    /// </summary>
    public class CommandBox : Form
    {
        /// <summary>
        /// Flags, so callers can combine single buttons (Yes | No). NoYes shows the same buttons as
        /// YesNo with No first and as the default.
        /// </summary>
        [Flags]
        public enum CommandBoxButtton
        {
            OK = 0x01,
            Cancel = 0x02,
            Abort = 0x04,
            Retry = 0x08,
            Ignore = 0x10,
            Yes = 0x20,
            No = 0x40,
            NoFirst = 0x80,
            OKCancel = OK | Cancel,
            YesNo = Yes | No,
            NoYes = Yes | No | NoFirst,
            YesNoCancel = Yes | No | Cancel,
            RetryCancel = Retry | Cancel,
            AbortRetryIgnore = Abort | Retry | Ignore,
            AbortRetryCancel = Abort | Retry | Cancel
        }

        /// <summary>
        /// The numbers equal those of MessageBoxIcon, so one casts to the other.
        /// </summary>
        public enum CommandBoxIcon
        {
            None = 0,
            Hand = 16,
            Stop = 16,
            Error = 16,
            Question = 32,
            Exclamation = 48,
            Warning = 48,
            Asterisk = 64,
            Information = 64
        }

        /// <summary>
        /// The order in which the buttons stand from left to right.
        /// </summary>
        static readonly CommandBoxButtton[] ButtonOrder =
        {
            CommandBoxButtton.Yes, CommandBoxButtton.No, CommandBoxButtton.OK, CommandBoxButtton.Abort,
            CommandBoxButtton.Retry, CommandBoxButtton.Ignore, CommandBoxButtton.Cancel
        };

        CommandBoxButtton m_result = CommandBoxButtton.Cancel;

        CommandBox(string content, string instruction, string caption, string details,
                   CommandBoxButtton buttons, CommandBoxIcon icon)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            KeyPreview = true;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            TableLayoutPanel layout = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            Icon systemIcon = GetSystemIcon(icon);
            if (systemIcon != null)
                layout.Controls.Add(new PictureBox { Image = systemIcon.ToBitmap(), Size = new Size(32, 32) }, 0, 0);

            Label lblInstruction = new Label { Name = "lblInstruction", Text = instruction, AutoSize = true, MaximumSize = new Size(400, 0) };
            lblInstruction.Font = new Font(lblInstruction.Font, FontStyle.Bold);
            layout.Controls.Add(lblInstruction, 1, 0);
            layout.Controls.Add(new Label { Name = "lblContent", Text = content, AutoSize = true, MaximumSize = new Size(400, 0) }, 1, 1);
            if (!string.IsNullOrEmpty(details))
                layout.Controls.Add(new TextBox { Name = "txtDetails", Text = details, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Size = new Size(400, 100) }, 1, 2);

            FlowLayoutPanel buttonPanel = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
            bool noFirst = (buttons & CommandBoxButtton.NoFirst) != 0;
            foreach (CommandBoxButtton b in ButtonOrder.OrderBy(b => noFirst && b == CommandBoxButtton.No ? 0 : 1))
            {
                if ((buttons & b) == 0)
                    continue;
                Button button = new Button { Name = "pb" + b, Text = b.ToString(), Tag = b };
                button.Click += delegate(object sender, EventArgs e)
                {
                    m_result = (CommandBoxButtton)((Button)sender).Tag;
                    DialogResult = DialogResult.OK;
                };
                buttonPanel.Controls.Add(button);
                if (AcceptButton == null)
                    AcceptButton = button;
            }
            layout.Controls.Add(buttonPanel, 1, 3);
            Controls.Add(layout);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            base.OnKeyDown(e);
        }

        static Icon GetSystemIcon(CommandBoxIcon icon)
        {
            switch (icon)
            {
                case CommandBoxIcon.Error: return SystemIcons.Error;
                case CommandBoxIcon.Question: return SystemIcons.Question;
                case CommandBoxIcon.Warning: return SystemIcons.Warning;
                case CommandBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }

        /// <summary>
        /// Shows a box with an OK button.
        /// </summary>
        public static CommandBoxButtton Show(IWin32Window owner, string content, string instruction, string caption)
        {
            return Show(owner, content, instruction, caption, CommandBoxButtton.OK);
        }

        public static CommandBoxButtton Show(IWin32Window owner, string content, string instruction, string caption,
                                             CommandBoxButtton buttons)
        {
            return Show(owner, content, instruction, caption, null, buttons, CommandBoxIcon.None);
        }

        public static CommandBoxButtton Show(IWin32Window owner, string content, string instruction, string caption,
                                             string details, CommandBoxButtton buttons, CommandBoxIcon icon)
        {
            using (CommandBox box = new CommandBox(content, instruction, caption, details, buttons, icon))
            {
                box.ShowDialog(owner);
                return box.m_result;
            }
        }

        /// <summary>
        /// The buttons that stand for a MessageBoxButtons value.
        /// </summary>
        public static CommandBoxButtton GetButtons(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return CommandBoxButtton.OKCancel;
                case MessageBoxButtons.AbortRetryIgnore: return CommandBoxButtton.AbortRetryIgnore;
                case MessageBoxButtons.YesNoCancel: return CommandBoxButtton.YesNoCancel;
                case MessageBoxButtons.YesNo: return CommandBoxButtton.YesNo;
                case MessageBoxButtons.RetryCancel: return CommandBoxButtton.RetryCancel;
                default: return CommandBoxButtton.OK;
            }
        }

        /// <summary>
        /// The DialogResult that stands for a clicked button.
        /// </summary>
        public static DialogResult ToDialogResult(CommandBoxButtton button)
        {
            switch (button)
            {
                case CommandBoxButtton.OK: return DialogResult.OK;
                case CommandBoxButtton.Cancel: return DialogResult.Cancel;
                case CommandBoxButtton.Abort: return DialogResult.Abort;
                case CommandBoxButtton.Retry: return DialogResult.Retry;
                case CommandBoxButtton.Ignore: return DialogResult.Ignore;
                case CommandBoxButtton.Yes: return DialogResult.Yes;
                case CommandBoxButtton.No: return DialogResult.No;
                default: return DialogResult.None;
            }
        }
    }
}
