/*
 * Provides the general options page, with text boxes for the projects folder and the outline and
 * storyboard templates, a storyboard checkbox, an auto-save interval and an embedded
 * auto-numbering editor. Assigning GeneralSettings copies a settings object into the controls.
 * Reading it copies the edited values back into that same object before returning it. The browse
 * buttons open folder or file dialogs seeded with the current text. File filters come from the
 * active Office document's file dialogs when one is open, and from resource strings otherwise.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using Microsoft.Office.Core;
using DalsaBex.Meridian.WinApp.Properties;

namespace DalsaBex.Meridian.WinApp.UI.Options
{
    public class GeneralOptions : UserControl
    {
        private TextBox edStoryboardTemplate;
        private Button pbBrowseStoryboard;
        private Label txtStoryboard;
        private AutoNumberDefControl autoNumberDefCtl;
        private TextBox edOutTemplate;
        private Button pbOutlineBrowse;
        private Label txtTemplate;
        private TextBox edProjectsFolder;
        private Button pbBrowse;
        private Label txtProjectsFolder;
        private ErrorProvider errorProvider;
        private CheckBox ckIncludeStorybds;
        private Label txtAutNum;
        private Label label1;
        private Label label2;
        private NumericUpDown numericSaveMins;
        private CheckBox ckAutoSave;

        public GeneralOptions()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The error provider was created with this container, so disposing the container
                // releases it too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.edStoryboardTemplate = new System.Windows.Forms.TextBox();
            this.pbBrowseStoryboard = new System.Windows.Forms.Button();
            this.txtStoryboard = new System.Windows.Forms.Label();
            this.edOutTemplate = new System.Windows.Forms.TextBox();
            this.pbOutlineBrowse = new System.Windows.Forms.Button();
            this.txtTemplate = new System.Windows.Forms.Label();
            this.edProjectsFolder = new System.Windows.Forms.TextBox();
            this.pbBrowse = new System.Windows.Forms.Button();
            this.txtProjectsFolder = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.ckIncludeStorybds = new System.Windows.Forms.CheckBox();
            this.txtAutNum = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ckAutoSave = new System.Windows.Forms.CheckBox();
            this.numericSaveMins = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.autoNumberDefCtl = new DalsaBex.Meridian.WinApp.UI.Options.AutoNumberDefControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSaveMins)).BeginInit();
            this.SuspendLayout();
            // 
            // edStoryboardTemplate
            // 
            this.edStoryboardTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edStoryboardTemplate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edStoryboardTemplate.Location = new System.Drawing.Point(151, 96);
            this.edStoryboardTemplate.Margin = new System.Windows.Forms.Padding(4);
            this.edStoryboardTemplate.Name = "edStoryboardTemplate";
            this.edStoryboardTemplate.Size = new System.Drawing.Size(426, 20);
            this.edStoryboardTemplate.TabIndex = 44;
            this.edStoryboardTemplate.Text = "\\\\MyComputer\\Docs\\ThisProject";
            // 
            // pbBrowseStoryboard
            // 
            this.pbBrowseStoryboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBrowseStoryboard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbBrowseStoryboard.Location = new System.Drawing.Point(585, 92);
            this.pbBrowseStoryboard.Margin = new System.Windows.Forms.Padding(4);
            this.pbBrowseStoryboard.Name = "pbBrowseStoryboard";
            this.pbBrowseStoryboard.Size = new System.Drawing.Size(100, 28);
            this.pbBrowseStoryboard.TabIndex = 45;
            this.pbBrowseStoryboard.Text = "Browse...";
            this.pbBrowseStoryboard.Click += new System.EventHandler(this.pbBrowseStoryboard_Click);
            // 
            // txtStoryboard
            // 
            this.txtStoryboard.AutoSize = true;
            this.txtStoryboard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtStoryboard.Location = new System.Drawing.Point(0, 105);
            this.txtStoryboard.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.txtStoryboard.Name = "txtStoryboard";
            this.txtStoryboard.Size = new System.Drawing.Size(105, 13);
            this.txtStoryboard.TabIndex = 46;
            this.txtStoryboard.Text = "Storyboard Template";
            // 
            // edOutTemplate
            // 
            this.edOutTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edOutTemplate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edOutTemplate.Location = new System.Drawing.Point(151, 62);
            this.edOutTemplate.Margin = new System.Windows.Forms.Padding(4);
            this.edOutTemplate.Name = "edOutTemplate";
            this.edOutTemplate.Size = new System.Drawing.Size(426, 20);
            this.edOutTemplate.TabIndex = 39;
            this.edOutTemplate.Text = "\\\\MyComputer\\Docs\\ThisProject";
            // 
            // pbOutlineBrowse
            // 
            this.pbOutlineBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbOutlineBrowse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbOutlineBrowse.Location = new System.Drawing.Point(585, 58);
            this.pbOutlineBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.pbOutlineBrowse.Name = "pbOutlineBrowse";
            this.pbOutlineBrowse.Size = new System.Drawing.Size(100, 28);
            this.pbOutlineBrowse.TabIndex = 40;
            this.pbOutlineBrowse.Text = "Browse...";
            this.pbOutlineBrowse.Click += new System.EventHandler(this.pbOutlineBrowse_Click);
            // 
            // txtTemplate
            // 
            this.txtTemplate.AutoSize = true;
            this.txtTemplate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtTemplate.Location = new System.Drawing.Point(0, 70);
            this.txtTemplate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.Size = new System.Drawing.Size(87, 13);
            this.txtTemplate.TabIndex = 41;
            this.txtTemplate.Text = "Outline Template";
            // 
            // edProjectsFolder
            // 
            this.edProjectsFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edProjectsFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edProjectsFolder.Location = new System.Drawing.Point(151, 27);
            this.edProjectsFolder.Margin = new System.Windows.Forms.Padding(4);
            this.edProjectsFolder.Name = "edProjectsFolder";
            this.edProjectsFolder.Size = new System.Drawing.Size(423, 20);
            this.edProjectsFolder.TabIndex = 36;
            this.edProjectsFolder.Text = "\\\\MyComputer\\Docs\\ThisProject";
            // 
            // pbBrowse
            // 
            this.pbBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBrowse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbBrowse.Location = new System.Drawing.Point(585, 23);
            this.pbBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.pbBrowse.Name = "pbBrowse";
            this.pbBrowse.Size = new System.Drawing.Size(100, 28);
            this.pbBrowse.TabIndex = 37;
            this.pbBrowse.Text = "Browse...";
            this.pbBrowse.Click += new System.EventHandler(this.pbBrowse_Click);
            // 
            // txtProjectsFolder
            // 
            this.txtProjectsFolder.AutoSize = true;
            this.txtProjectsFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtProjectsFolder.Location = new System.Drawing.Point(0, 36);
            this.txtProjectsFolder.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.txtProjectsFolder.Name = "txtProjectsFolder";
            this.txtProjectsFolder.Size = new System.Drawing.Size(77, 13);
            this.txtProjectsFolder.TabIndex = 38;
            this.txtProjectsFolder.Text = "Projects Folder";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // ckIncludeStorybds
            // 
            this.ckIncludeStorybds.AutoSize = true;
            this.ckIncludeStorybds.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckIncludeStorybds.Location = new System.Drawing.Point(151, 128);
            this.ckIncludeStorybds.Margin = new System.Windows.Forms.Padding(4);
            this.ckIncludeStorybds.Name = "ckIncludeStorybds";
            this.ckIncludeStorybds.Size = new System.Drawing.Size(164, 17);
            this.ckIncludeStorybds.TabIndex = 47;
            this.ckIncludeStorybds.Text = "Include Storyboards in Outline";
            this.ckIncludeStorybds.UseVisualStyleBackColor = true;
            // 
            // txtAutNum
            // 
            this.txtAutNum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAutNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtAutNum.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txtAutNum.Location = new System.Drawing.Point(0, 206);
            this.txtAutNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.txtAutNum.Name = "txtAutNum";
            this.txtAutNum.Size = new System.Drawing.Size(695, 22);
            this.txtAutNum.TabIndex = 48;
            this.txtAutNum.Text = "Auto Numbering";
            this.txtAutNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(695, 22);
            this.label1.TabIndex = 49;
            this.label1.Text = "File Locations";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckAutoSave
            // 
            this.ckAutoSave.AutoSize = true;
            this.ckAutoSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckAutoSave.Location = new System.Drawing.Point(4, 167);
            this.ckAutoSave.Margin = new System.Windows.Forms.Padding(4);
            this.ckAutoSave.Name = "ckAutoSave";
            this.ckAutoSave.Size = new System.Drawing.Size(112, 17);
            this.ckAutoSave.TabIndex = 50;
            this.ckAutoSave.Text = "Save project every";
            this.ckAutoSave.UseVisualStyleBackColor = true;
            this.ckAutoSave.CheckedChanged += new System.EventHandler(this.ckAutoSave_CheckedChanged);
            // 
            // numericSaveMins
            // 
            this.numericSaveMins.Enabled = false;
            this.numericSaveMins.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericSaveMins.Location = new System.Drawing.Point(165, 164);
            this.numericSaveMins.Margin = new System.Windows.Forms.Padding(4);
            this.numericSaveMins.Name = "numericSaveMins";
            this.numericSaveMins.Size = new System.Drawing.Size(76, 20);
            this.numericSaveMins.TabIndex = 51;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(249, 172);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "minutes";
            // 
            // autoNumberDefCtl
            // 
            this.autoNumberDefCtl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.autoNumberDefCtl.Location = new System.Drawing.Point(0, 231);
            this.autoNumberDefCtl.Margin = new System.Windows.Forms.Padding(5);
            this.autoNumberDefCtl.Name = "autoNumberDefCtl";
            this.autoNumberDefCtl.Size = new System.Drawing.Size(695, 230);
            this.autoNumberDefCtl.TabIndex = 42;
            // 
            // GeneralOptions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericSaveMins);
            this.Controls.Add(this.ckAutoSave);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAutNum);
            this.Controls.Add(this.ckIncludeStorybds);
            this.Controls.Add(this.edStoryboardTemplate);
            this.Controls.Add(this.pbBrowseStoryboard);
            this.Controls.Add(this.txtStoryboard);
            this.Controls.Add(this.autoNumberDefCtl);
            this.Controls.Add(this.edOutTemplate);
            this.Controls.Add(this.pbOutlineBrowse);
            this.Controls.Add(this.txtTemplate);
            this.Controls.Add(this.edProjectsFolder);
            this.Controls.Add(this.pbBrowse);
            this.Controls.Add(this.txtProjectsFolder);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "GeneralOptions";
            this.Size = new System.Drawing.Size(695, 468);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSaveMins)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The settings object being edited, null until GeneralSettings is assigned; while it is
        /// null the getter skips the write-back.
        /// </summary>
        private SettingsGeneral m_general;
        internal SettingsGeneral GeneralSettings
        {
            get
            {
                // Reading the property has a side effect: it pushes the current control values
                // into m_general, so callers get the edited state rather than what was assigned.
                if (m_general != null) SaveChanges();
                return m_general;
            }
            set
            {
                m_general = value;
                // Assigning null leaves the controls showing whatever they held before.
                if (m_general != null)
                    InitGeneralSettings();
            }
        }

        // used for input
        internal static string GetOutputFileFilter()
        {
            // Builds the filter from the Office open dialog, keeping only entries whose extensions
            // mention doc; for example Word Documents with *.docx,*.doc becomes Word Documents
            // (*.docx;*.doc)|*.docx;*.doc, and the final pipe is trimmed, so with no matching
            // entry the result is empty.
            string filterString = string.Empty;

            if (Program.UI.ActiveDocument != null)
            {
                Microsoft.Office.Core.FileDialog dlg =
                    Program.UI.ActiveDocument.Application.get_FileDialog(MsoFileDialogType.msoFileDialogOpen);

                foreach (FileDialogFilter filter in dlg.Filters)
                {
                    string extensions = filter.Extensions.Replace(',', ';');
                    if (extensions.Contains("doc"))
                        filterString += string.Format("{0} ({1})|{1}|", filter.Description, extensions);
                }
                filterString = filterString.TrimEnd('|');
            }
            else // fall back on internal filter specification (shouldn't happen)
                filterString = Properties.Resources.OutputFileFilter;
            return filterString;
        }

        private void InitGeneralSettings()
        {
            edProjectsFolder.Text = m_general.ProjectsDir;
            edOutTemplate.Text = m_general.OutlineTemplate;
            edStoryboardTemplate.Text = m_general.StoryboardTemplate;
            ckIncludeStorybds.Checked = m_general.IncludeStoryboards;
            // Any interval above zero means auto-save is on; zero or below shows it off, with 10
            // in the spinner. Changing Checked here fires ckAutoSave_CheckedChanged, which enables
            // or disables the spinner to match.
            ckAutoSave.Checked = m_general.AutoSaveInterval > 0;
            numericSaveMins.Value = ckAutoSave.Checked ? m_general.AutoSaveInterval : 10;
            autoNumberDefCtl.AutoNumberStyles = m_general.DefaultAutoNumberStyles;
        }


        private bool SaveChanges()
        {
            ClearErrors();

            m_general.ProjectsDir = edProjectsFolder.Text;
            m_general.OutlineTemplate = edOutTemplate.Text;
            m_general.StoryboardTemplate = edStoryboardTemplate.Text;
            m_general.IncludeStoryboards = ckIncludeStorybds.Checked;
            // Unchecked is stored as -1, which InitGeneralSettings reads back as off; checked with
            // 15 minutes stores 15.
            m_general.AutoSaveInterval = ckAutoSave.Checked ? (int)numericSaveMins.Value : -1;
            return true;
        }


        #region helpers

        private void ClearErrors()
        {
            // Only the projects folder box carries an error marker, and an empty string removes
            // it.
            errorProvider.SetError(edProjectsFolder, string.Empty);
        }

        #endregion

        #region settings for browse buttons
        protected string GetTemplateFilter(out int nFilterIndex)
        {
            string filterString = string.Empty;
            // The index stays 0 unless an active document supplies the Office dialog's own
            // FilterIndex.
            nFilterIndex = 0;

            if (Program.UI.ActiveDocument != null)
            {
                Microsoft.Office.Core.FileDialog dlg =
                    Program.UI.ActiveDocument.Application.get_FileDialog(MsoFileDialogType.msoFileDialogFilePicker);

                foreach (FileDialogFilter filter in dlg.Filters)
                {
                    string extensions = filter.Extensions.Replace(',', ';');
                    // Unlike GetOutputFileFilter, every Office filter is kept here, not only the
                    // doc ones.
                    filterString += string.Format("{0} ({1})|{1}|", filter.Description, extensions);
                }
                filterString = filterString.TrimEnd('|');
                nFilterIndex = dlg.FilterIndex;

            }
            else // fall back on internal filter specification (shouldn't happen)
                filterString = Properties.Resources.OutlineTemplateFilterString;
            return filterString;
        }
        #endregion

        #region browse button event handlers
        private void pbBrowse_Click(object sender, EventArgs e)
        {
            // The dialog starts at the current projects folder text, and cancelling leaves the box
            // unchanged.
            var dlg = new FolderBrowserDialog
            {
                Description = "ProjectFolderPrompt.String",
                SelectedPath = edProjectsFolder.Text,
                ShowNewFolderButton = true
            };

            if (dlg.ShowDialog(this) == DialogResult.OK)
                edProjectsFolder.Text = dlg.SelectedPath;
        }


        private void edProjectsFolder_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion


        private void pbOutlineBrowse_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog
                          {
                              Title = Properties.Resources.OutlineTemplatePromptString,
                              FileName = edOutTemplate.Text
                          };
            // A non-empty path opens the dialog in that file's folder; an empty one opens it in
            // the user's Personal folder.
            if (edOutTemplate.Text != null && edOutTemplate.Text.Length > 0)
                dlg.InitialDirectory = Path.GetDirectoryName(edOutTemplate.Text);
            else
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            int filterIndex;
            dlg.Filter = GetTemplateFilter(out filterIndex);
            // The filter string and index come from one call, so the preselected entry lines up
            // with the Office filter list.
            dlg.FilterIndex = filterIndex;

            if (dlg.ShowDialog(this) == DialogResult.OK)
                edOutTemplate.Text = dlg.FileName;
        }

        private void pbBrowseStoryboard_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog
            {
                Title = Properties.Resources.StoryboardTemplatePromptString,
                FileName = edStoryboardTemplate.Text
            };
            // Uses the same seeding as the outline browse, applied to the storyboard template box.
            if (edStoryboardTemplate.Text != null && edStoryboardTemplate.Text.Length > 0)
                dlg.InitialDirectory = Path.GetDirectoryName(edStoryboardTemplate.Text);
            else
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            int filterIndex;
            dlg.Filter = GetTemplateFilter(out filterIndex);
            dlg.FilterIndex = filterIndex;

            if (dlg.ShowDialog(this) == DialogResult.OK)
                edStoryboardTemplate.Text = dlg.FileName;


        }

        private void ckAutoSave_CheckedChanged(object sender, EventArgs e)
        {
            // The spinner can be edited only while auto-save is checked, and the designer starts
            // it disabled.
            numericSaveMins.Enabled = ckAutoSave.Checked;
        }
    }
}
