/*
 * Base dialog form that, on load, sets the application icon and places itself before the Load
 * event reaches handlers. It goes either to the screen centre or to the centre of its parent
 * window. The parameterless ShowDialog makes Program.UI the owner, which gives CenterWindow a
 * parent to centre over. Once a parent handle is known, it forces parent centring. Outside the
 * designer the window is created with the popup style.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DalsaBex.Meridian.Win32Lib;

namespace DalsaBex.Meridian.WinApp.UI
{
    public class ChildForm : Form
    {
        /// <summary>
        /// Parent window handle. It stays zero until CenterWindow takes it from Owner, and any
        /// non-zero value forces parent centring on later calls.
        /// </summary>
        private IntPtr m_hwndParent = System.IntPtr.Zero;
        public bool HasParent = true;

        private System.Windows.Forms.ToolTip toolTips;
        private System.ComponentModel.IContainer components;

        public ChildForm()
        {
            InitializeComponent();
            Localize();
        }

        /// <summary>
        /// Hides the base parameterless ShowDialog so each modal dialog is owned by Program.UI,
        /// which CenterWindow then uses as the parent.
        /// </summary>
        public DialogResult ShowDialog()
        {
            return ShowDialog(Program.UI);
        }

        public void SetIcon()
        {
            this.Icon = Properties.Resources.MeridianIcon;
        }

        protected void Localize()
        {
        }

        public void ShowLocalizeXml()
        {
        }

        /// <summary>
        /// Positioning runs before base.OnLoad, so Load handlers of derived forms see the form
        /// already in place.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            SetIcon();
            CenterWindow();

            base.OnLoad(e);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The DesignMode check keeps a form hosted in the designer on its normal style.
                if (!DesignMode)
                    cp.Style |= unchecked((int)0x80000000); //WS_POPUP for no flicker
                return cp;
            }
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected void CenterWindow()
        {
            int w, h;
            CWindow wnd = new CWindow(Handle);

            if (m_hwndParent != IntPtr.Zero)
                this.StartPosition = FormStartPosition.CenterParent;

            switch (StartPosition)
            {
                case FormStartPosition.CenterScreen:
                    w = Screen.PrimaryScreen.Bounds.Width / 2 - this.Bounds.Width / 2;
                    h = Screen.PrimaryScreen.Bounds.Height / 2 - this.Bounds.Height;
                    break;
                case FormStartPosition.CenterParent:
                    // Falls back to the owner's handle when no parent handle was stored.
                    if (m_hwndParent == IntPtr.Zero && Owner != null)
                        m_hwndParent = Owner.Handle;

                    CWindow parent = new CWindow(m_hwndParent);
                    Rectangle rect = parent.GetWindowRect();
                    // Offsets are computed from the parent's left/top position plus half its
                    // width and height.
                    w = rect.Left + rect.Width / 2 - this.Bounds.Width / 2;
                    // Example: a parent at left 100, top 50, sized 800 by 600, and a 300 by 200
                    // form give w = 100 + 400 - 150 = 350 and h = 50 + 300 - 100 = 250.
                    h = rect.Top + rect.Height / 2 - this.Bounds.Height / 2;
                    break;
                default:
                    // Manual and the other start positions leave placement to Windows Forms.
                    return;
            }

            // A negative top, from a form taller than the space it is centred in, is replaced by
            // 25 so the top edge lands on screen.
            if (h < 0) h = 25;

            // Moves the window to (w, h); width and height are passed as zero.
            wnd.SetWindowPos(0, w, h, 0, 0, 0x0001 | 0x0004);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // ChildForm
            // 
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChildForm";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
