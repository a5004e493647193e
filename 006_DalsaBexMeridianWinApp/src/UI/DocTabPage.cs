/*
 * A tab page that hosts a document framer ActiveX control and exposes the Word document it holds.
 * OpenFile loads a path and records a file id. Activate configures the frame and subscribes to its
 * document-closed event. SaveDoc writes a dirty, writable document through Logic.FileConvert.
 * CloseDoc asks about unsaved changes, tells the current project whether the file was stored,
 * closes and disposes the control, and then removes the page from its TabControl, which the
 * framer's document-closed event also does.
 */
using System;
using System.Windows.Forms;
using XRSFramer;
using DalsaBex.Forms;
using Word = Microsoft.Office.Interop.Word;
using Logic = DalsaBex.Meridian.WinApp.Logic;

namespace DalsaBex.Meridian.WinApp.UI
{
    public class DocTabPage : System.Windows.Forms.TabPage
    {
        internal const int MAX_TAB_PAGES = 10;

        #region Members

        private AxXRSFramer.AxFramerControl axFramer;

        #endregion

        #region ---- Control lifetime -----

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Restores the control's saved state from the page's resources and docks it to fill the
        /// page, with BeginInit and EndInit around the property setup.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(DocTabPage));
            axFramer = new AxXRSFramer.AxFramerControl();
            ((System.ComponentModel.ISupportInitialize)(axFramer)).BeginInit();
            SuspendLayout();
            axFramer.Dock = System.Windows.Forms.DockStyle.Fill;
            axFramer.Enabled = true;
            axFramer.Location = new System.Drawing.Point(0, 0);
            axFramer.Name = "axFramer";
            axFramer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFramer.OcxState")));
            axFramer.Size = new System.Drawing.Size(200, 100);
            axFramer.TabIndex = 0;
            this.Controls.Add(axFramer);
            ((System.ComponentModel.ISupportInitialize)(axFramer)).EndInit();
            ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;

        #endregion
        public DocTabPage()
            : base()
        {
            InitializeComponent();
            axFramer.ContainingControl = Program.UI;
            // An access violation while setting the two policies is swallowed, which leaves
            // whatever policies the control already had.
            try
            {
                axFramer.ActivationPolicy =
                    dsoActivationPolicy.dsoActivateOnButtonClick;
                axFramer.FrameHookPolicy =
                    dsoFrameHookPolicy.dsoFrameHookAlways;
            }
            catch (AccessViolationException)
            {
            }
        }
        public DocTabPage(string strText)
            : this()
        {
            this.Text = strText;
        }

        internal Word._Document ActiveDocument
        {
            get
            {
                // Returns null when no document is loaded or the loaded one is not a Word
                // document, so callers must check for null.
                if (axFramer.ActiveDocument is Word._Document)
                    return axFramer.ActiveDocument as Word._Document;
                else
                    return null;
            }
        }

        internal string ActiveDocumentName
        {
            get
            {
                return axFramer.DocumentFullName;
            }
        }
        internal string FileId
        {
            get
            {
                return m_strFileId;
            }
            set
            {
                m_strFileId = value;
            }
        }
        private string m_strFileId;

        public bool IsDocDirty
        {
            get
            {
                // True only when a document is open, is a Word document, and Word reports it as
                // unsaved; every other case reads false.
                if (!IsDocOpen())
                    return false;
                bool ret = false;
                Word._Document doc = ActiveDocument;
                if (doc != null)
                {
                    ret = !doc.Saved;
                    // The COM reference fetched for this check is released here, so each read of
                    // the property obtains its own reference.
                    if (System.Runtime.InteropServices.Marshal.IsComObject(doc))
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(doc);
                }
                return ret;
            }
        }

        /// <summary>
        /// The file id is stored before the open is tried, so it stays set even if the open fails.
        /// Any exception is swallowed and null is returned, and null also comes back when the
        /// opened document is not a Word document.
        /// </summary>
        internal Word._Document OpenFile(string strFullPath, string strFileId)
        {
            try
            {
                this.m_strFileId = strFileId;
                axFramer.Open(strFullPath);
                this.Text = axFramer.DocumentName;
                return axFramer.ActiveDocument as Word._Document;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Returns the saved path only when a document is open, dirty and not read-only, and null
        /// otherwise. A failure is wrapped in an ExternalException with a formatted message,
        /// reported to the user, and also yields null.
        /// </summary>
        internal string SaveDoc()
        {
            string strFullPath = string.Empty;
            try
            {
                if (!IsDocOpen())
                    return null;
                if (IsDocDirty && !axFramer.IsReadOnly)
                {
                    strFullPath = axFramer.DocumentFullName;
                    Logic.FileConvert.SaveDoc(ActiveDocument, strFullPath);
                    return strFullPath;
                }
            }
            catch (Exception exFile)
            {
                string strMessage =
                    string.Format(Properties.Resources.SaveFileErrorGeneralFormatString,
                strFullPath);

                System.Runtime.InteropServices.ExternalException ex =
                        new System.Runtime.InteropServices.ExternalException(strMessage, exFile);
                DalsaBex.Forms.ErrorMgmt.Errors.Report(Properties.Resources.SaveFileErrorTitleString, ex);
                return null;
            }
            return null;
        }
        internal void CloseDoc()
        {
            if (IsDocOpen())
            {
                // Read before the control is closed and disposed, because the project notification
                // below still needs the path.
                string strFullPath = axFramer.DocumentFullName;
                bool bStored = false;
                if (IsDocDirty)
                {
                    CommandBox.CommandBoxButtton ret = CommandBox.Show(Program.UI,
                        Properties.Resources.SaveChangesContentString,
                        Properties.Resources.SaveChangesTitleString,
                        Properties.Resources.SaveChangesCaptionString,
                        null,
                        CommandBox.CommandBoxButtton.AbortRetryCancel,
                        CommandBox.CommandBoxIcon.Warning);
                    // Retry stands for saving here. Abort and Cancel both go on to close without
                    // saving, so no answer keeps the document open.
                    if (ret == CommandBox.CommandBoxButtton.Retry)
                    {
                        // SaveDoc returns null when the save did not happen, so the project hears
                        // the file as stored only when a path came back.
                        bStored = SaveDoc() != null;
                    }
                }
                // The project hears of the closing only when both a project and its store exist.
                if (Program.Project != null && Program.Project.Store != null)
                    Program.Project.OnFileClosing(strFullPath, bStored);

                axFramer.Close();
                if (axFramer != null && !axFramer.IsDisposed)
                    axFramer.Dispose();
            }
            // Runs even when no document is open, so an empty tab is still removed.
            CloseTab();
        }

        internal void Activate()
        {
            try
            {
                axFramer.Activate();
                // Turns off the frame's own Open, New and Close commands and shows its menu bar.
                axFramer.set_EnableFileCommand(
                    dsoFileCommandType.dsoOpenCmd, false);
                axFramer.set_EnableFileCommand(
                    dsoFileCommandType.dsoNewCmd, false);
                axFramer.set_EnableFileCommand(
                    dsoFileCommandType.dsoCloseCmd, false);
                axFramer.Menubar = true;
                // The handler is removed before it is added, so repeated activations leave exactly
                // one subscription. Any failure in this setup is swallowed.
                axFramer.OnDocumentClosed -= (new EventHandler(axFramer_OnDocumentClosed));
                axFramer.OnDocumentClosed += (new EventHandler(axFramer_OnDocumentClosed));
                axFramer.EventsEnabled = true;
                axFramer.FrameHookPolicy = dsoFrameHookPolicy.dsoFrameHookOnActivate;
            }
            catch (Exception)
            {
            }
        }
        protected bool IsDocOpen()
        {
            // A document counts as open whenever the control reports a full name, and null means
            // none is loaded.
            return axFramer.DocumentFullName != null;
        }
        protected void CloseTab()
        {
            // Does nothing if the page is not inside a TabControl, so a second call after removal
            // has no effect.
            if (Parent is System.Windows.Forms.TabControl)
                ((System.Windows.Forms.TabControl)Parent).TabPages.Remove(this);
        }

        private void axFramer_OnDocumentClosed(object sender, EventArgs e)
        {
            // Lets a document that is closed from inside the frame remove its tab as well.
            CloseTab();
        }
    }
}
