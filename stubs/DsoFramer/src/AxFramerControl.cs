// Stand-in for the DSO Framer ActiveX control as wrapped for Windows Forms (AxXRSFramer): a plain
// control that opens a document through the stand-in Word, shows its text read-only, keeps its
// selection in step with Word's and hands the document out as ActiveDocument.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using XRSFramer;
using Word = Microsoft.Office.Interop.Word;

namespace AxXRSFramer
{
    public class AxFramerControl : Control, ISupportInitialize
    {
        #region Member Variables
        /// <summary>
        /// The one Word that hosts the documents of every frame, as the control shares the running
        /// Word.
        /// </summary>
        private static Word.ApplicationClass s_word;
        private readonly Dictionary<dsoFileCommandType, bool> m_fileCommands = new Dictionary<dsoFileCommandType, bool>();
        private readonly RichTextBox m_view;
        private Word._Document m_document;
        private bool m_syncing;
        #endregion

        public AxFramerControl()
        {
            m_view = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, HideSelection = false, WordWrap = true };
            m_view.SelectionChanged += View_SelectionChanged;
            Controls.Add(m_view);
        }

        public event EventHandler OnDocumentClosed;

        #region Properties
        public dsoActivationPolicy ActivationPolicy { get; set; }
        public ContainerControl ContainingControl { get; set; }
        public bool EventsEnabled { get; set; }
        public dsoFrameHookPolicy FrameHookPolicy { get; set; }
        public bool Menubar { get; set; }
        /// <summary>
        /// The control's saved state; this stand-in keeps none of its own.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        public bool IsReadOnly { get; private set; }

        /// <summary>
        /// The open Word document, or null.
        /// </summary>
        public object ActiveDocument { get { return m_document; } }

        /// <summary>
        /// The path of the open document, or null when none is open.
        /// </summary>
        public string DocumentFullName { get { return m_document == null ? null : m_document.FullName; } }

        public string DocumentName { get { return m_document == null ? null : Path.GetFileName(m_document.FullName); } }
        #endregion

        #region Methods
        /// <summary>
        /// Opens the file in the shared Word, read-only when the file is.
        /// </summary>
        public virtual void Open(object document)
        {
            if (m_document != null)
                Close();
            if (s_word == null)
                s_word = new Word.ApplicationClass();
            object path = Path.GetFullPath((string)document), missing = Type.Missing;
            IsReadOnly = (File.GetAttributes((string)path) & FileAttributes.ReadOnly) != 0;
            m_document = s_word.Documents.Open(ref path, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            s_word.WindowSelectionChange += Word_WindowSelectionChange;
            ShowDocument();
        }

        /// <summary>
        /// Closes the document without saving it.
        /// </summary>
        public virtual void Close()
        {
            if (m_document == null)
                return;
            s_word.WindowSelectionChange -= Word_WindowSelectionChange;
            object save = false, missing = Type.Missing;
            m_document.Close(ref save, ref missing, ref missing);
            m_document = null;
            m_view.Clear();
            if (EventsEnabled && OnDocumentClosed != null)
                OnDocumentClosed(this, EventArgs.Empty);
        }

        /// <summary>
        /// Makes the document the active one of Word.
        /// </summary>
        public virtual void Activate()
        {
            if (m_document != null)
                m_document.Activate();
            Focus();
        }

        public virtual void set_EnableFileCommand(dsoFileCommandType item, bool pbool)
        {
            m_fileCommands[item] = pbool;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_document != null && s_word != null)
                s_word.WindowSelectionChange -= Word_WindowSelectionChange;
            base.Dispose(disposing);
        }
        #endregion

        #region View
        /// <summary>
        /// Shows the text with each paragraph on a line of its own, offsets unchanged.
        /// </summary>
        private void ShowDocument()
        {
            object missing = Type.Missing;
            string text = m_document.Range(ref missing, ref missing).Text ?? string.Empty;
            m_syncing = true;
            try
            {
                if (m_view.Text != text.Replace('\r', '\n'))
                    m_view.Text = text.Replace('\r', '\n');
            }
            finally
            {
                m_syncing = false;
            }
        }

        /// <summary>
        /// Passes the reader's selection on to Word once the view has finished changing it.
        /// </summary>
        private void View_SelectionChanged(object sender, EventArgs e)
        {
            if (m_syncing || m_document == null)
                return;
            if (IsHandleCreated)
                BeginInvoke(new Action(SelectInDocument));
            else
                SelectInDocument();
        }

        private void SelectInDocument()
        {
            if (m_document == null)
                return;
            object start = m_view.SelectionStart, end = m_view.SelectionStart + m_view.SelectionLength;
            m_syncing = true;
            try
            {
                m_document.Range(ref start, ref end).Select();
            }
            finally
            {
                m_syncing = false;
            }
        }

        private void Word_WindowSelectionChange(Word.Selection Sel)
        {
            Word.Range range = Sel.Range;
            if (m_syncing || m_document == null || range.Document != m_document)
                return;
            ShowDocument();
            m_syncing = true;
            try
            {
                m_view.Select(range.Start, range.End - range.Start);
            }
            finally
            {
                m_syncing = false;
            }
        }
        #endregion
    }
}
