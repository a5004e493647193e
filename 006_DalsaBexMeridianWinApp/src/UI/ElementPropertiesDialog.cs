/*
 * Shows one element's properties in an ElementProperties control. The caller sets SelectedElement
 * before showing the dialog, and Load passes the program's styles, the auto-numbering flag and the
 * element to the control. Close is both the accept and the Escape button, and it returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DalsaBex.Meridian.WinApp.UI.DocOutline;

namespace DalsaBex.Meridian.WinApp.UI
{
	/// <summary>
	/// Dialog with the properties of one element, edited as in the outline pane's properties.
	/// </summary>
	public class ElementPropertiesDialog : ChildForm
	{
		private ProjectElement m_element;

		private ElementProperties elementProperties;
		private Button pbClose;

		public ElementPropertiesDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The element shown.
		/// </summary>
		internal ProjectElement SelectedElement
		{
			get { return m_element; }
			set { m_element = value; }
		}

		private void ElementPropertiesDialog_Load(object sender, EventArgs e)
		{
			// With no element, the dialog opens with its default title and an empty control.
			if (m_element == null)
				return;
			this.Text = Logic.Elements.FormatTitle(m_element, 60).TrimStart('\t');
			elementProperties.Styles = Program.Styles;
			elementProperties.IsAutoNumbered = m_element.Collection != null && m_element.Project.IsAutoNumbered;
			elementProperties.SelectedElements = new List<ProjectElement> { m_element };
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.elementProperties = new DalsaBex.Meridian.WinApp.UI.DocOutline.ElementProperties();
			this.pbClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// elementProperties
			// 
			this.elementProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.elementProperties.Location = new System.Drawing.Point(0, 0);
			this.elementProperties.Name = "elementProperties";
			this.elementProperties.Size = new System.Drawing.Size(350, 360);
			this.elementProperties.TabIndex = 0;
			// 
			// pbClose
			// 
			this.pbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.pbClose.Location = new System.Drawing.Point(263, 367);
			this.pbClose.Name = "pbClose";
			this.pbClose.Size = new System.Drawing.Size(75, 23);
			this.pbClose.TabIndex = 1;
			this.pbClose.Text = "Close";
			// 
			// ElementPropertiesDialog
			// 
			this.CancelButton = this.pbClose;
			this.ClientSize = new System.Drawing.Size(350, 400);
			this.Controls.Add(this.elementProperties);
			this.Controls.Add(this.pbClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "ElementPropertiesDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Element Properties";
			this.Load += new System.EventHandler(this.ElementPropertiesDialog_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
