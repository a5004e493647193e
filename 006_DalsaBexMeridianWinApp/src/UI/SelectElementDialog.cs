/*
 * Lets the user check, for each reference attribute, which elements it points to. Load lists every
 * element except InitalElement and copies each key's current selection into m_checked as ids.
 * Switching the combo stores the shown key's checks and then shows the next key's, so
 * m_strShownKey must name the key whose checks are on screen. OK rebuilds SelectedElements from
 * m_checked; Cancel leaves it as it was passed in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DalsaBex.Meridian.WinApp.Logic;
using DalsaBex.Meridian.WinApp.Properties;

namespace DalsaBex.Meridian.WinApp.UI
{
	/// <summary>
	/// Selects the elements that the reference attributes of an element point to. Each key of
	/// SelectedElements is a reference attribute; the elements checked for it are its value. The
	/// element being edited is not offered, so it cannot reference itself.
	/// </summary>
	public class SelectElementDialog : ChildForm
	{
		private ElementCollection m_elements;
		private ProjectElement m_peInital;
		private string m_strTargetKey;
		private Dictionary<string, ElementCollection> m_selected;
		/// <summary>
		/// The checked element ids of every key while the dialog is open.
		/// </summary>
		private Dictionary<string, List<Guid>> m_checked = new Dictionary<string, List<Guid>>();
		/// <summary>
		/// The key whose checks the list shows; it is null until Load has shown one, and
		/// StoreChecks does nothing while it is null.
		/// </summary>
		private string m_strShownKey;

		private Label txtTarget;
		private ComboBox cbTarget;
		private ListView lvElements;
		private ColumnHeader colElement;
		private Button pbOK;
		private Button pbCancel;

		public SelectElementDialog()
		{
			InitializeComponent();
		}

		#region properties
		/// <summary>
		/// The elements to select from.
		/// </summary>
		internal ElementCollection Elements
		{
			get { return m_elements; }
			set { m_elements = value; }
		}

		/// <summary>
		/// The element whose references are selected; it is left out of the list.
		/// </summary>
		internal ProjectElement InitalElement
		{
			get { return m_peInital; }
			set { m_peInital = value; }
		}

		/// <summary>
		/// The reference attribute shown first, and the one shown last when the dialog closes.
		/// </summary>
		internal string SelectedTargetKey
		{
			get { return m_strTargetKey; }
			set { m_strTargetKey = value; }
		}

		/// <summary>
		/// The selected elements of each reference attribute, null for one with none. After OK it
		/// holds the new selection of every key.
		/// </summary>
		internal Dictionary<string, ElementCollection> SelectedElements
		{
			get { return m_selected; }
			set { m_selected = value; }
		}
		#endregion

		#region private methods
		/// <summary>
		/// Keeps the checked ids of the key shown.
		/// </summary>
		private void StoreChecks()
		{
			if (m_strShownKey == null)
				return;
			List<Guid> ids = new List<Guid>();
			foreach (ListViewItem lvi in lvElements.Items)
			{
				if (lvi.Checked)
					ids.Add(((ProjectElement)lvi.Tag).ID);
			}
			// This replaces the key's earlier ids, so unchecking an element removes it.
			m_checked[m_strShownKey] = ids;
		}

		private void ShowChecks(string strKey)
		{
			m_strShownKey = strKey;
			List<Guid> ids;
			// A key that was never stored, or no key at all, shows every element unchecked.
			if (strKey == null || !m_checked.TryGetValue(strKey, out ids))
				ids = new List<Guid>();
			foreach (ListViewItem lvi in lvElements.Items)
				lvi.Checked = ids.Contains(((ProjectElement)lvi.Tag).ID);
		}
		#endregion

		#region event handlers
		private void SelectElementDialog_Load(object sender, EventArgs e)
		{
			this.Size = Settings.Default.SelectElementDlgFormSize;

			lvElements.Items.Clear();
			if (m_elements != null)
			{
				foreach (ProjectElement pe in m_elements)
				{
					// Elements are compared by ID rather than by reference, so any element with
					// the edited element's ID is left out.
					if (m_peInital != null && pe.ID == m_peInital.ID)
						continue;
					ListViewItem lvi = new ListViewItem(Logic.Elements.FormatTitle(pe, -1).TrimStart('\t'));
					// Each title is indented by its outline level so the list reads like the
					// outline.
					lvi.IndentCount = pe.Outline.Indent;
					lvi.Tag = pe;
					lvElements.Items.Add(lvi);
				}
			}

			cbTarget.Items.Clear();
			if (m_selected != null)
			{
				foreach (KeyValuePair<string, ElementCollection> kv in m_selected)
				{
					List<Guid> ids = new List<Guid>();
					if (kv.Value != null)
					{
						foreach (ProjectElement pe in kv.Value)
							ids.Add(pe.ID);
					}
					m_checked[kv.Key] = ids;
					cbTarget.Items.Add(kv.Key);
				}
			}
			// A target key that is not among the keys, or no target key, falls back to the first
			// key; with no keys, nIndex stays -1 and nothing is shown checked.
			int nIndex = m_strTargetKey == null ? -1 : cbTarget.Items.IndexOf(m_strTargetKey);
			if (nIndex < 0 && cbTarget.Items.Count > 0)
				nIndex = 0;
			cbTarget.SelectedIndex = nIndex;
			ShowChecks(nIndex < 0 ? null : (string)cbTarget.Items[nIndex]);
		}

		private void cbTarget_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Skips the change raised while Load first selects a key, before any key is shown;
			// Load shows that key's checks itself.
			if (m_strShownKey == null || cbTarget.SelectedItem == null)
				return;
			// Store before show, because ShowChecks overwrites every check box and the old key's
			// checks would otherwise be lost.
			StoreChecks();
			ShowChecks((string)cbTarget.SelectedItem);
		}

		private void pbOK_Click(object sender, EventArgs e)
		{
			StoreChecks();
			if (m_selected != null && m_elements != null)
			{
				Dictionary<string, ElementCollection> selected = new Dictionary<string, ElementCollection>();
				foreach (KeyValuePair<string, List<Guid>> kv in m_checked)
				{
					List<ProjectElement> list = new List<ProjectElement>();
					// In list order, so the reference keeps the order of the outline.
					foreach (ListViewItem lvi in lvElements.Items)
					{
						// Ids of elements that are not in the list, such as InitalElement, drop
						// out here.
						if (kv.Value.Contains(((ProjectElement)lvi.Tag).ID))
							list.Add((ProjectElement)lvi.Tag);
					}
					// A key with nothing checked gets null, matching how SelectedElements marks an
					// attribute with no references.
					selected[kv.Key] = list.Count == 0 ? null : new ElementCollection(m_elements.Project, list);
				}
				m_selected = selected;
			}
			m_strTargetKey = m_strShownKey;
			DialogResult = DialogResult.OK;
		}

		private void SelectElementDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The size is kept only in the normal state, so a maximized or minimized size is not
			// stored for the next Load.
			if (this.WindowState == FormWindowState.Normal)
				Settings.Default.SelectElementDlgFormSize = this.Size;
		}
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.txtTarget = new System.Windows.Forms.Label();
			this.cbTarget = new System.Windows.Forms.ComboBox();
			this.lvElements = new System.Windows.Forms.ListView();
			this.colElement = new System.Windows.Forms.ColumnHeader();
			this.pbOK = new System.Windows.Forms.Button();
			this.pbCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtTarget
			// 
			this.txtTarget.AutoSize = true;
			this.txtTarget.Location = new System.Drawing.Point(12, 15);
			this.txtTarget.Name = "txtTarget";
			this.txtTarget.Size = new System.Drawing.Size(60, 13);
			this.txtTarget.TabIndex = 0;
			this.txtTarget.Text = "Reference:";
			// 
			// cbTarget
			// 
			this.cbTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cbTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTarget.Location = new System.Drawing.Point(80, 12);
			this.cbTarget.Name = "cbTarget";
			this.cbTarget.Size = new System.Drawing.Size(490, 21);
			this.cbTarget.TabIndex = 1;
			this.cbTarget.SelectedIndexChanged += new System.EventHandler(this.cbTarget_SelectedIndexChanged);
			// 
			// lvElements
			// 
			this.lvElements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lvElements.CheckBoxes = true;
			this.lvElements.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.colElement});
			this.lvElements.FullRowSelect = true;
			this.lvElements.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvElements.Location = new System.Drawing.Point(12, 40);
			this.lvElements.Name = "lvElements";
			this.lvElements.Size = new System.Drawing.Size(558, 276);
			this.lvElements.TabIndex = 2;
			this.lvElements.View = System.Windows.Forms.View.Details;
			// 
			// colElement
			// 
			this.colElement.Width = 530;
			// 
			// pbOK
			// 
			this.pbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbOK.Location = new System.Drawing.Point(414, 327);
			this.pbOK.Name = "pbOK";
			this.pbOK.Size = new System.Drawing.Size(75, 23);
			this.pbOK.TabIndex = 3;
			this.pbOK.Text = "OK";
			this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
			// 
			// pbCancel
			// 
			this.pbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.pbCancel.Location = new System.Drawing.Point(495, 327);
			this.pbCancel.Name = "pbCancel";
			this.pbCancel.Size = new System.Drawing.Size(75, 23);
			this.pbCancel.TabIndex = 4;
			this.pbCancel.Text = "Cancel";
			// 
			// SelectElementDialog
			// 
			this.AcceptButton = this.pbOK;
			this.CancelButton = this.pbCancel;
			this.ClientSize = new System.Drawing.Size(582, 362);
			this.Controls.Add(this.txtTarget);
			this.Controls.Add(this.cbTarget);
			this.Controls.Add(this.lvElements);
			this.Controls.Add(this.pbOK);
			this.Controls.Add(this.pbCancel);
			this.Name = "SelectElementDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Elements";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectElementDialog_FormClosing);
			this.Load += new System.EventHandler(this.SelectElementDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
