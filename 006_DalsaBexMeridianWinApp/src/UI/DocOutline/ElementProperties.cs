/*
 * Shows the properties of the first selected outline element and sends each user edit to
 * Logic.Elements for the whole selection. Setting SelectedElements or Styles calls UpdateDisplay,
 * which refills the controls while m_bInitalizing is set, so the handlers ignore the changes it
 * causes. Combo box edits arrive through SelectionChangeCommitted, which fires only on a user's
 * choice. Text edits arrive on Validated, when focus leaves the box. Attribute edits come from the
 * grid, which has already written the first element itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DalsaBex.Meridian.WinApp.Logic;

namespace DalsaBex.Meridian.WinApp.UI.DocOutline
{
	/// <summary>
	/// Properties of the selected outline elements: type, style, auto-numbering style, text and
	/// attribute values. The first element's values are shown; a change applies to every
	/// selected element, through Logic.Elements so that it can be undone.
	/// </summary>
	public class ElementProperties : UserControl
	{
		private List<ProjectElement> m_elements;
		private DocStyleCollection m_styles;
		private bool m_bAutoNumbered = false;
		/// <summary>
		/// True while the controls are filled from the elements, so their change events are not
		/// taken as edits.
		/// </summary>
		private bool m_bInitalizing = false;

		private IContainer components = null;
		private Label txtTitleBar;
		private TableLayoutPanel tlpProperties;
		private Label txtType;
		private ComboBox cbType;
		private Label txtStyle;
		private ComboBox cbStyle;
		private Label txtNumbering;
		private ComboBox cbNumbering;
		private Label txtText;
		private TextBox edText;
		private Button pbAutoFill;
		private AttributesGrid attributesGrid;

		public ElementProperties()
		{
			InitializeComponent();
			// The numbering list never changes, so it is filled once here, while UpdateDisplay
			// rebuilds the type and style lists on every call.
			cbNumbering.Items.AddRange(new object[] {
				ElementOutline.AutoNumberStyle.None,
				ElementOutline.AutoNumberStyle.Continuous,
				ElementOutline.AutoNumberStyle.Restart});
			// With no elements yet, this disables the table and blanks every field.
			UpdateDisplay();
		}

		#region properties
		/// <summary>
		/// The elements shown; null or an empty list shows none.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal List<ProjectElement> SelectedElements
		{
			get { return m_elements; }
			set
			{
				m_elements = value;
				UpdateDisplay();
			}
		}

		/// <summary>
		/// Whether the project numbers its elements; only then is the numbering style shown.
		/// </summary>
		[DefaultValue(false)]
		internal bool IsAutoNumbered
		{
			get { return m_bAutoNumbered; }
			set
			{
				m_bAutoNumbered = value;
				// Only visibility changes here; the numbering value is set by UpdateDisplay
				// whether or not it is shown.
				txtNumbering.Visible = cbNumbering.Visible = value;
			}
		}

		/// <summary>
		/// The outline styles offered for the elements.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal DocStyleCollection Styles
		{
			get { return m_styles; }
			set
			{
				m_styles = value;
				UpdateDisplay();
			}
		}

		private ProjectElement FirstElement
		{
			// Null for both a null list and an empty one, which is how every handler below tests
			// for "nothing selected".
			get { return m_elements == null || m_elements.Count == 0 ? null : m_elements[0]; }
		}
		#endregion

		#region private methods
		private void UpdateDisplay()
		{
			ProjectElement pe = FirstElement;
			m_bInitalizing = true;
			try
			{
				cbType.Items.Clear();
				cbStyle.Items.Clear();
				tlpProperties.Enabled = pe != null;
				// Auto fill is offered only when more than one element is selected.
				pbAutoFill.Visible = m_elements != null && m_elements.Count > 1;
				if (pe == null)
				{
					cbType.Text = cbStyle.Text = edText.Text = string.Empty;
					cbNumbering.SelectedIndex = -1;
					attributesGrid.DataSource = null;
					return;
				}

				// The type list comes from the open project; with no project the list stays empty.
				if (Program.Project != null)
					cbType.Items.AddRange(Program.Project.ElementTypes.GetTypeNames().ToArray());
				cbType.SelectedItem = pe.Type;
				if (m_styles != null)
				{
					foreach (DocStyle style in m_styles)
					{
						// Styles with empty names are left out of the list.
						if (!string.IsNullOrEmpty(style.Name))
							cbStyle.Items.Add(style.Name);
					}
				}
				// The enum value is matched against the boxed items added in the constructor, so
				// it must be one of those three styles.
				cbStyle.SelectedItem = pe.Outline.Style;
				cbNumbering.SelectedItem = pe.Outline.AutoNumbering;
				edText.Text = pe.Text;
				attributesGrid.DataSource = pe.Attributes;
			}
			finally
			{
				m_bInitalizing = false;
			}
		}

		private List<string> GetElementIds()
		{
			// Numbering needs element ids, not the element objects the other setters take.
			return m_elements.ConvertAll<string>(delegate(ProjectElement pe) { return pe.ElementID; });
		}
		#endregion

		#region event handlers
		private void cbType_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (m_bInitalizing || FirstElement == null || cbType.SelectedItem == null)
				return;
			// The type goes to every selected element, then the controls are rebuilt for the first
			// one.
			Elements.ChangeType(m_elements, (string)cbType.SelectedItem);
			// A new type brings other attributes.
			UpdateDisplay();
		}

		private void cbStyle_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (m_bInitalizing || FirstElement == null || cbStyle.SelectedItem == null)
				return;
			Elements.SetStyle(m_elements, (string)cbStyle.SelectedItem);
		}

		private void cbNumbering_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (m_bInitalizing || FirstElement == null || cbNumbering.SelectedItem == null)
				return;
			// Numbering is passed the project's whole element collection together with the
			// selected ids, unlike the other setters.
			Elements.SetAutoNumberStyle(FirstElement.Project.Elements, GetElementIds(), (ElementOutline.AutoNumberStyle)cbNumbering.SelectedItem);
		}

		private void edText_Validated(object sender, EventArgs e)
		{
			// Only the first element's text is compared, so if it is unchanged no edit is made,
			// even when other selected elements hold different text.
			if (m_bInitalizing || FirstElement == null || edText.Text == FirstElement.Text)
				return;
			Elements.SetText(m_elements, edText.Text);
		}

		private void pbAutoFill_Click(object sender, EventArgs e)
		{
			// Acts on the whole selection; the button is shown only when there are two or more
			// elements.
			Elements.AutoFillLocations(m_elements);
		}

		private void attributesGrid_AttributeValueChangedEvent(object sender, AttributesGrid.AttributeValueChangedEventArgs e)
		{
			// The grid has written the value to the first element; the others get it here.
			if (m_elements != null && m_elements.Count > 1)
				Elements.SetAttribute(m_elements, e.AttributeName, e.NewValue);
		}
		#endregion

		#region Component Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.txtTitleBar = new System.Windows.Forms.Label();
			this.tlpProperties = new System.Windows.Forms.TableLayoutPanel();
			this.txtType = new System.Windows.Forms.Label();
			this.cbType = new System.Windows.Forms.ComboBox();
			this.txtStyle = new System.Windows.Forms.Label();
			this.cbStyle = new System.Windows.Forms.ComboBox();
			this.txtNumbering = new System.Windows.Forms.Label();
			this.cbNumbering = new System.Windows.Forms.ComboBox();
			this.txtText = new System.Windows.Forms.Label();
			this.edText = new System.Windows.Forms.TextBox();
			this.pbAutoFill = new System.Windows.Forms.Button();
			this.attributesGrid = new DalsaBex.Meridian.WinApp.UI.DocOutline.AttributesGrid();
			this.tlpProperties.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtTitleBar
			// 
			this.txtTitleBar.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.txtTitleBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtTitleBar.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.txtTitleBar.Name = "txtTitleBar";
			this.txtTitleBar.Size = new System.Drawing.Size(250, 13);
			this.txtTitleBar.TabIndex = 0;
			this.txtTitleBar.Text = "Properties";
			// 
			// tlpProperties
			// 
			this.tlpProperties.AutoSize = true;
			this.tlpProperties.ColumnCount = 2;
			this.tlpProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpProperties.Controls.Add(this.txtType, 0, 0);
			this.tlpProperties.Controls.Add(this.cbType, 1, 0);
			this.tlpProperties.Controls.Add(this.txtStyle, 0, 1);
			this.tlpProperties.Controls.Add(this.cbStyle, 1, 1);
			this.tlpProperties.Controls.Add(this.txtNumbering, 0, 2);
			this.tlpProperties.Controls.Add(this.cbNumbering, 1, 2);
			this.tlpProperties.Controls.Add(this.txtText, 0, 3);
			this.tlpProperties.Controls.Add(this.edText, 1, 3);
			this.tlpProperties.Controls.Add(this.pbAutoFill, 1, 4);
			this.tlpProperties.Dock = System.Windows.Forms.DockStyle.Top;
			this.tlpProperties.Name = "tlpProperties";
			this.tlpProperties.RowCount = 5;
			this.tlpProperties.TabIndex = 1;
			// 
			// txtType
			// 
			this.txtType.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtType.AutoSize = true;
			this.txtType.Name = "txtType";
			this.txtType.Text = "Type";
			// 
			// cbType
			// 
			this.cbType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbType.Name = "cbType";
			this.cbType.TabIndex = 1;
			this.cbType.SelectionChangeCommitted += new System.EventHandler(this.cbType_SelectionChangeCommitted);
			// 
			// txtStyle
			// 
			this.txtStyle.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtStyle.AutoSize = true;
			this.txtStyle.Name = "txtStyle";
			this.txtStyle.Text = "Style";
			// 
			// cbStyle
			// 
			this.cbStyle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStyle.Name = "cbStyle";
			this.cbStyle.TabIndex = 2;
			this.cbStyle.SelectionChangeCommitted += new System.EventHandler(this.cbStyle_SelectionChangeCommitted);
			// 
			// txtNumbering
			// 
			this.txtNumbering.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtNumbering.AutoSize = true;
			this.txtNumbering.Name = "txtNumbering";
			this.txtNumbering.Text = "Numbering";
			this.txtNumbering.Visible = false;
			// 
			// cbNumbering
			// 
			this.cbNumbering.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbNumbering.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNumbering.Name = "cbNumbering";
			this.cbNumbering.TabIndex = 3;
			this.cbNumbering.Visible = false;
			this.cbNumbering.SelectionChangeCommitted += new System.EventHandler(this.cbNumbering_SelectionChangeCommitted);
			// 
			// txtText
			// 
			this.txtText.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtText.AutoSize = true;
			this.txtText.Name = "txtText";
			this.txtText.Text = "Text";
			// 
			// edText
			// 
			this.edText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.edText.Multiline = true;
			this.edText.Name = "edText";
			this.edText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edText.Size = new System.Drawing.Size(150, 48);
			this.edText.TabIndex = 4;
			this.edText.Validated += new System.EventHandler(this.edText_Validated);
			// 
			// pbAutoFill
			// 
			this.pbAutoFill.AutoSize = true;
			this.pbAutoFill.Name = "pbAutoFill";
			this.pbAutoFill.TabIndex = 5;
			this.pbAutoFill.Text = "Auto Fill Locations";
			this.pbAutoFill.Visible = false;
			this.pbAutoFill.Click += new System.EventHandler(this.pbAutoFill_Click);
			// 
			// attributesGrid
			// 
			this.attributesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.attributesGrid.Name = "attributesGrid";
			this.attributesGrid.TabIndex = 2;
			this.attributesGrid.AttributeValueChangedEvent += new DalsaBex.Meridian.WinApp.UI.DocOutline.AttributesGrid.AttributeValueChangedHandler(this.attributesGrid_AttributeValueChangedEvent);
			// 
			// ElementProperties
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.attributesGrid);
			this.Controls.Add(this.tlpProperties);
			this.Controls.Add(this.txtTitleBar);
			this.Name = "ElementProperties";
			this.Size = new System.Drawing.Size(250, 300);
			this.tlpProperties.ResumeLayout(false);
			this.tlpProperties.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
