/*
 * Lists the files of one folder that match the chosen filter and returns the full path of the file
 * picked. Load shows the folder, parses Filter into combo entries and pattern lists in m_patterns,
 * and then lists the files. Choosing another filter updates FilterIndex and lists the files again.
 * Open, Enter and a double-click all run the same handler, which needs a selected file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DalsaBex.Meridian.WinApp.UI
{
	/// <summary>
	/// Open-file dialog that lists only the files of one folder, InitialDirectory, with no
	/// browsing elsewhere: the trial version picks its documents from the samples folder this way.
	/// Filter and FilterIndex work as in the OpenFileDialog ("Text|*.txt|All|*.*", 1-based).
	/// </summary>
	public class SimpleFileDialog : ChildForm
	{
		private string m_strFileName = string.Empty;
		private string m_strFilter = string.Empty;
		private int m_nFilterIndex = 1;
		private string m_strInitialDirectory = string.Empty;
		/// <summary>
		/// The patterns of each filter, in Filter order.
		/// </summary>
		private List<string[]> m_patterns = new List<string[]>();

		private Label txtFolder;
		private ListBox lbFiles;
		private ComboBox cbFilter;
		private Button pbOK;
		private Button pbCancel;

		public SimpleFileDialog()
		{
			InitializeComponent();
		}

		#region properties
		/// <summary>
		/// The full path of the file chosen.
		/// </summary>
		public string FileName
		{
			get { return m_strFileName; }
			set { m_strFileName = value ?? string.Empty; }
		}

		public string Filter
		{
			get { return m_strFilter; }
			set { m_strFilter = value ?? string.Empty; }
		}

		public int FilterIndex
		{
			get { return m_nFilterIndex; }
			set { m_nFilterIndex = value; }
		}

		/// <summary>
		/// The one folder whose files are listed.
		/// </summary>
		public string InitialDirectory
		{
			get { return m_strInitialDirectory; }
			set { m_strInitialDirectory = value ?? string.Empty; }
		}

		public string Title
		{
			get { return this.Text; }
			set { this.Text = value; }
		}
		#endregion

		#region private methods
		private void FillFilters()
		{
			cbFilter.Items.Clear();
			m_patterns.Clear();
			// Pairs of description and ';'-separated patterns.
			string[] parts = m_strFilter.Split('|');
			// Steps over pairs of description and patterns: "Text|*.txt|All|*.*" gives the entries
			// Text and All, with patterns {*.txt} and {*.*}; a trailing part with no pair is
			// ignored.
			for (int i = 0; i + 1 < parts.Length; i += 2)
			{
				cbFilter.Items.Add(parts[i]);
				m_patterns.Add(parts[i + 1].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
			}
			// An empty or unpaired Filter still gets one *.* entry, so a filter is always
			// selected.
			if (cbFilter.Items.Count == 0)
			{
				cbFilter.Items.Add("*.*");
				m_patterns.Add(new string[] { "*.*" });
			}
			int nIndex = m_nFilterIndex - 1;
			// FilterIndex is 1-based; 0, or an index past the entries, selects the first. Changing
			// SelectedIndex raises cbFilter_SelectedIndexChanged, which lists the files.
			cbFilter.SelectedIndex = nIndex >= 0 && nIndex < cbFilter.Items.Count ? nIndex : 0;
		}

		private void FillFiles()
		{
			lbFiles.Items.Clear();
			// A missing folder leaves the list empty instead of failing in GetFiles.
			if (cbFilter.SelectedIndex < 0 || !Directory.Exists(m_strInitialDirectory))
				return;
			// Keyed by file name ignoring case, so a file matched by two patterns, such as a.txt
			// by *.txt and *.TXT, is listed once, and the names come out sorted.
			SortedDictionary<string, string> files = new SortedDictionary<string, string>(StringComparer.CurrentCultureIgnoreCase);
			foreach (string strPattern in m_patterns[cbFilter.SelectedIndex])
			{
				foreach (string strFile in Directory.GetFiles(m_strInitialDirectory, strPattern.Trim()))
					files[Path.GetFileName(strFile)] = strFile;
			}
			foreach (string strName in files.Keys)
				lbFiles.Items.Add(strName);
			// Reselects the file named by FileName if the filter lists it; otherwise nothing is
			// selected and Open is disabled.
			lbFiles.SelectedItem = Path.GetFileName(m_strFileName);
			pbOK.Enabled = lbFiles.SelectedItem != null;
		}
		#endregion

		#region event handlers
		private void SimpleFileDialog_Load(object sender, EventArgs e)
		{
			txtFolder.Text = m_strInitialDirectory;
			FillFilters();
			FillFiles();
		}

		private void cbFilter_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_nFilterIndex = cbFilter.SelectedIndex + 1;
			FillFiles();
		}

		private void lbFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			pbOK.Enabled = lbFiles.SelectedItem != null;
		}

		private void pbOK_Click(object sender, EventArgs e)
		{
			// This handler is also reached by a double-click, which can land on no item.
			if (lbFiles.SelectedItem == null)
				return;
			m_strFileName = Path.Combine(m_strInitialDirectory, (string)lbFiles.SelectedItem);
			DialogResult = DialogResult.OK;
		}
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.txtFolder = new System.Windows.Forms.Label();
			this.lbFiles = new System.Windows.Forms.ListBox();
			this.cbFilter = new System.Windows.Forms.ComboBox();
			this.pbOK = new System.Windows.Forms.Button();
			this.pbCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtFolder
			// 
			this.txtFolder.AutoEllipsis = true;
			this.txtFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtFolder.Location = new System.Drawing.Point(12, 9);
			this.txtFolder.Name = "txtFolder";
			this.txtFolder.Size = new System.Drawing.Size(390, 13);
			this.txtFolder.TabIndex = 0;
			// 
			// lbFiles
			// 
			this.lbFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lbFiles.Location = new System.Drawing.Point(12, 28);
			this.lbFiles.Name = "lbFiles";
			this.lbFiles.Size = new System.Drawing.Size(390, 199);
			this.lbFiles.TabIndex = 1;
			this.lbFiles.SelectedIndexChanged += new System.EventHandler(this.lbFiles_SelectedIndexChanged);
			this.lbFiles.DoubleClick += new System.EventHandler(this.pbOK_Click);
			// 
			// cbFilter
			// 
			this.cbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFilter.Location = new System.Drawing.Point(12, 237);
			this.cbFilter.Name = "cbFilter";
			this.cbFilter.Size = new System.Drawing.Size(228, 21);
			this.cbFilter.TabIndex = 2;
			this.cbFilter.SelectedIndexChanged += new System.EventHandler(this.cbFilter_SelectedIndexChanged);
			// 
			// pbOK
			// 
			this.pbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbOK.Location = new System.Drawing.Point(246, 236);
			this.pbOK.Name = "pbOK";
			this.pbOK.Size = new System.Drawing.Size(75, 23);
			this.pbOK.TabIndex = 3;
			this.pbOK.Text = "&Open";
			this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
			// 
			// pbCancel
			// 
			this.pbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.pbCancel.Location = new System.Drawing.Point(327, 236);
			this.pbCancel.Name = "pbCancel";
			this.pbCancel.Size = new System.Drawing.Size(75, 23);
			this.pbCancel.TabIndex = 4;
			this.pbCancel.Text = "Cancel";
			// 
			// SimpleFileDialog
			// 
			this.AcceptButton = this.pbOK;
			this.CancelButton = this.pbCancel;
			this.ClientSize = new System.Drawing.Size(414, 271);
			this.Controls.Add(this.txtFolder);
			this.Controls.Add(this.lbFiles);
			this.Controls.Add(this.cbFilter);
			this.Controls.Add(this.pbOK);
			this.Controls.Add(this.pbCancel);
			this.Name = "SimpleFileDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.SimpleFileDialog_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
