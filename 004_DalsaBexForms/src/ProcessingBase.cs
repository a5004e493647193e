using System.Drawing;
using System.Windows.Forms;
using DalsaBex.Forms.ProgressDialogs.WndProgress;

namespace DalsaBex.Forms
{
    /// <summary>
    /// Base of the classes that run a long transfer and show its progress in a modeless window.
    /// </summary>
    public class ProcessingBase
    {
        /// <summary>
        /// Gets the progress window opened by the last InitWndProgress call.
        /// </summary>
        protected ProgressDialog ProgressDlg { get; private set; }

        /// <summary>
        /// Opens a new progress window over the parent (or on its own when parent is null), with
        /// the caption, a progress bar running to maximum and an optional window icon.
        /// </summary>
        protected void InitWndProgress(Form parent, string caption, int maximum, Icon icon)
        {
            ProgressDlg = new ProgressDialog(caption, maximum);
            if (icon != null)
                ProgressDlg.Icon = icon;
            if (parent != null)
                ProgressDlg.Show(parent);
            else
                ProgressDlg.Show();
        }
    }
}
