/*
 * Shows a document inside an ActiveX framer control that fills a borderless form. OpenFile brings
 * the hosting tab forward, opens the path in the control, and returns the control's active
 * document as a Word document.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using System.ComponentModel;
using AxXRSFramer;

namespace DalsaBex.Meridian.WinApp
{
    public class MdiChild : Form
    {
        private AxFramerControl axFramerControl1;
        private IContainer components = null;

        public MdiChild()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Parent must be a TabPage, or the cast throws; with no parent, Select throws on null.
        /// </summary>
        internal _Document OpenFile(string strFullPath)
        {
            ((TabPage)Parent).Select();
            axFramerControl1.Open(strFullPath);
            return (_Document)axFramerControl1.ActiveDocument;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MdiChild));
            this.axFramerControl1 = new AxFramerControl();
            ((ISupportInitialize)this.axFramerControl1).BeginInit();
            this.SuspendLayout();
            // 
            // axFramerControl1
            // 
            this.axFramerControl1.Dock = DockStyle.Fill;
            this.axFramerControl1.Enabled = true;
            this.axFramerControl1.Location = new System.Drawing.Point(0, 0);
            this.axFramerControl1.Name = "axFramerControl1";
            this.axFramerControl1.OcxState = (AxHost.State)resources.GetObject("axFramerControl1.OcxState");
            this.axFramerControl1.Size = new System.Drawing.Size(551, 422);
            this.axFramerControl1.TabIndex = 0;
            // 
            // MdiChild
            // 
            this.ClientSize = new System.Drawing.Size(551, 422);
            this.Controls.Add(this.axFramerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MdiChild";
            ((ISupportInitialize)this.axFramerControl1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
