using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalsaBex.Meridian.WinApp.UI
{
	/// <summary>
	/// A panel with a title bar that expands or collapses its contents.
	/// </summary>
	public class ExpandRegion : System.Windows.Forms.Panel
	{
		private System.ComponentModel.IContainer components;
		private int					m_nOrigY;
		private int					m_nMinY;
		/// <summary>
		/// -1 means neither state has been applied yet. Expanded reads false then, but the first
		/// Expand(true) still runs because the early return only matches 1.
		/// </summary>
		private int					m_bExpanded = -1;
		private string				m_strTitle;
		private System.Windows.Forms.ImageList ilButtons;
		private System.Windows.Forms.Label txtTitle;
		private System.Windows.Forms.Label labelSpacer;
		private System.EventHandler m_expandedChangedEvent = null;
		/// <summary>
		/// Construct and initialize this control.
		/// </summary>
		public ExpandRegion()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Dispose resources.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpandRegion));
			this.txtTitle = new System.Windows.Forms.Label();
			this.ilButtons = new System.Windows.Forms.ImageList(this.components);
			this.labelSpacer = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtTitle
			// 
			this.txtTitle.BackColor = System.Drawing.SystemColors.Control;
			this.txtTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtTitle.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txtTitle.Image = ((System.Drawing.Image)(resources.GetObject("txtTitle.Image")));
			this.txtTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtTitle.Location = new System.Drawing.Point(0, 0);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(200, 23);
			this.txtTitle.TabIndex = 1;
			this.txtTitle.Text = "     Title";
			this.txtTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtTitle.Click += new System.EventHandler(this.pbExpand_Click);
			// 
			// ilButtons
			// 
			this.ilButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilButtons.ImageStream")));
			this.ilButtons.TransparentColor = System.Drawing.Color.Transparent;
			this.ilButtons.Images.SetKeyName(0, "");
			this.ilButtons.Images.SetKeyName(1, "");
			// 
			// labelSpacer
			// 
			this.labelSpacer.BackColor = System.Drawing.SystemColors.Control;
			this.labelSpacer.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelSpacer.Location = new System.Drawing.Point(0, 23);
			this.labelSpacer.Name = "labelSpacer";
			this.labelSpacer.Size = new System.Drawing.Size(200, 1);
			this.labelSpacer.TabIndex = 3;
			this.Controls.Add(this.labelSpacer);
			this.Controls.Add(this.txtTitle);
			this.Size = new System.Drawing.Size(200, 192);
			this.BackColorChanged += new System.EventHandler(this.ExpandRegion_BackColorChanged);
			this.ResumeLayout(false);

		}
		#endregion

		#region public properties
		/// <summary>
		/// Specifies whether the contents of the window are 
		/// expanded or not.
		/// </summary>
		[ Category("Display Option"),
		  Bindable(true),
		  Description("Specifies the panel is expanded or collapsed."),
		  DefaultValue(true)
		]
		public bool Expanded
		{
			get { return m_bExpanded == 1; }
			set { Expand(value); }
		}

		/// <summary>
		/// This event is fired when the Expanded property is changed.
		/// </summary>
		[ Category("Behavior"),
		  Bindable(true),
		  Description("Occurs when the Expanded property is changed."),
		  DefaultValue(true)
		]
		public event System.EventHandler ExpandedChangedEvent
		{
			add { m_expandedChangedEvent += value; }
			remove { m_expandedChangedEvent -= value; }
		}

		/// <summary>
		/// The title to display in the title bar.
		/// </summary>
		public string Title
		{
			get { return m_strTitle; }
			set
			{
				m_strTitle = value;
				// The leading spaces leave room for the image drawn at the left of the title.
				txtTitle.Text = "     " + m_strTitle;
			}
		}

		/// <summary>
		/// The size of the panel; its height is kept as the expanded height.
		/// </summary>
		public System.Drawing.Size Size
		{
			get { return base.Size; }
			set
			{
				// This hides base Size rather than overriding it. Only sizes set through this
				// property become the height restored on expand; setting Height directly does not.
				m_nOrigY = value.Height;
				base.Size = value;
			}
		}

		/// <summary>
		/// The height of the title bar in pixels.
		/// </summary>
		public int TitleBarHeight
		{
			get { return labelSpacer.Bottom; }
		}

		[Description("Get or set the Title Text color."),
		 Category("Appearance"),
		 Bindable(true)]
		public Color TextColor
		{
			get { return txtTitle.ForeColor; }
			set { txtTitle.ForeColor = value; }
		}

		#endregion public properties
		#region public methods

		/// <summary>
		/// Expand or collapse the contents of the window.
		/// </summary>
		/// <param name="bExpanded">Expand state.</param>
		/// <returns>Previous expand state.</returns>
		public bool Expand(bool bExpanded)
		{
			// If we are expanding and we are already expanded return
			if (bExpanded && m_bExpanded == 1)
				return bExpanded;

			// Set the member variable
			bool bRTVal = m_bExpanded == 1;
			// The state doubles as the ilButtons image index: 0 is the collapsed image, 1 the
			// expanded one.
			m_bExpanded = bExpanded ? 1 : 0;

			// Change the button image
			txtTitle.Image = ilButtons.Images[m_bExpanded];

			SetSize();
			
			// Fire the expandedChanged event
			if (m_expandedChangedEvent != null)
				m_expandedChangedEvent(this, new EventArgs());

			return bRTVal;
		}
		#endregion public methods
		#region protected methods
		/// <summary>
		/// Set the window size based on it's expand state.
		/// </summary>
		protected void SetSize()
		{
			this.SuspendLayout();
			// Computed once, on first use. With the designer sizes this is 0 + 23 + 1 = 24.
			if (m_nMinY == 0)
				m_nMinY = txtTitle.Location.Y + txtTitle.Height + labelSpacer.Height;

			int height, tabIndex;

			// Any state other than 0, including the initial -1, is laid out as expanded.
			if (m_bExpanded != 0)
			{
				height = m_nOrigY;
				BringToFront();
				// BringToFront makes this panel dock last, so Fill takes whatever space the
				// collapsed siblings leave.
				Dock = DockStyle.Fill;
			}
			else
			{
				height = m_nMinY;
				tabIndex = TabIndex;
				// A collapsed panel with TabIndex 0 sticks to the top; every other collapsed panel
				// goes to the bottom.
				Dock = (tabIndex == 0 ? DockStyle.Top : DockStyle.Bottom);
			}

			Height = height;

			this.ResumeLayout();
		}

		/// <summary>
		/// Initialize the control.
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
		}

		/// <summary>
		/// Process the addition of other controls.
		/// </summary>
		/// <param name="e">Addition event arguments.</param>
		protected override void OnControlAdded(System.Windows.Forms.ControlEventArgs e)
		{
			// Assume that we have someone else's panel and 
			// bring it InFront of this one.
			
			if (!DesignMode)
			{
				if (e.Control != txtTitle)
				{
					// Added content goes in front so it docks after the Top-docked title bar and
					// fills below it.
					e.Control.BringToFront();
				}
			}
			base.OnControlAdded (e);
		}
		#endregion protected methods
		#region event Handling
		/// <summary>
		/// Process resize events on the control.  Resize the title bar
		/// to cover the effective width of the panel.
		/// </summary>
		/// <param name="e">Event arguments.</param>
		protected override void OnResize (System.EventArgs e)
		{
			txtTitle.Width = Width - txtTitle.Left;
			base.OnResize (e);
		}

		/// <summary>
		/// Process the click event on the control.  toggle the 
		/// expanded state.
		/// </summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Event parameters.</param>
		private void pbExpand_Click(object sender, System.EventArgs e)
		{
			// From the initial -1 state a click collapses, since only 0 counts as collapsed.
			Expand(m_bExpanded == 0);
		}

		private void ExpandRegion_BackColorChanged(object sender, System.EventArgs e)
		{
			txtTitle.BackColor = this.BackColor;
			labelSpacer.BackColor = this.BackColor;
		}
		#endregion event Handling
	}
}
