using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalsaBex.Forms.ProgressDialogs.WndProgress
{
    /// <summary>
    /// A modeless window with the current action, a progress bar, the list of results and a
    /// Cancel button. The caller polls IsAborted; SetComplete ends the run and, when
    /// CloseWhenComplete is set and no result failed, closes the window.
    /// </summary>
    public class ProgressDialog : Form
    {
        readonly Label m_lblAction = new Label { Name = "lblAction", AutoSize = true };
        readonly ProgressBar m_progress = new ProgressBar { Name = "progress", Width = 400 };
        readonly ListView m_results = new ListView { Name = "lvResults", View = View.Details, Size = new Size(400, 120), FullRowSelect = true };
        readonly Button m_pbCancel = new Button { Name = "pbCancel", Text = "Cancel", Anchor = AnchorStyles.Right };
        bool m_complete;

        public ProgressDialog(string caption, int maximum)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            m_progress.Maximum = maximum;
            m_results.Columns.Add("Action", 100);
            m_results.Columns.Add("Item", 180);
            m_results.Columns.Add("Result", 120);
            m_pbCancel.Click += delegate
            {
                if (m_complete)
                    Close();
                else
                    IsAborted = true;
            };

            FlowLayoutPanel layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
            layout.Controls.AddRange(new Control[] { m_lblAction, m_progress, m_results, m_pbCancel });
            Controls.Add(layout);
        }

        #region properties

        public string CurrentAction
        {
            set { m_lblAction.Text = value; }
        }

        public int ProgressValue
        {
            set { m_progress.Value = Math.Max(m_progress.Minimum, Math.Min(m_progress.Maximum, value)); }
        }

        public bool CloseWhenComplete { get; set; }

        public bool HasExceptions { get; private set; }

        public bool IsAborted { get; private set; }

        #endregion properties

        public void AddResult(string action, string item, TimeSpan elapsed)
        {
            AddResult(action, item, elapsed, null);
        }

        /// <summary>
        /// Lists a result; an exception marks it failed and keeps the window open at the end.
        /// </summary>
        public void AddResult(string action, string item, TimeSpan elapsed, Exception error)
        {
            if (error != null)
                HasExceptions = true;
            m_results.Items.Add(new ListViewItem(new[] { action, item, error != null ? error.Message : elapsed.ToString() }));
        }

        public void SetComplete(string message)
        {
            m_complete = true;
            m_lblAction.Text = message;
            m_progress.Value = m_progress.Maximum;
            m_pbCancel.Text = "Close";
            if (CloseWhenComplete && !HasExceptions)
                Close();
        }
    }
}
