namespace DalsaBex.Meridian.WinApp.UI
{
	using System;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Security.Permissions;


	/// <summary>
	/// An edit bar control similar to ImageEditModule for editing Colors
	/// </summary>
	[DefaultProperty("Color"), DefaultEvent("ColorChanged"), ReflectionPermission( SecurityAction.Demand, MemberAccess=true), SecurityPermission( SecurityAction.Demand, UnmanagedCode=true)]	
	public class ColorEditorDropDown : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Button pbDropDown;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ImageList ilComboButtons;

		private ColorEditorService m_colorEditorService;

		private const string DefaultColorName = "Black";
		private Color	m_clrSelected;
		private bool	m_bDisplayText = true;



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed children are released only on an explicit Dispose; on the finalizer path
			// they are left alone.
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Handles the drawing of the control.
		/// </summary>
		private void ColorEditorDropDown_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

			// Both rectangles are filled in by GetDisplayLayout, so the initial empty values are
			// only placeholders for the ref arguments.
			Rectangle colorBoxRect 	= new Rectangle();
			RectangleF textBoxRect 	= new RectangleF();

			// Layout the areas to draw.
			this.GetDisplayLayout( this.ClientRectangle, ref colorBoxRect, ref textBoxRect );

			// Inflating by -1 keeps the right and bottom edges of the 1-pixel outline inside the
			// client area, since DrawRectangle draws one pixel beyond the width and height.
			Rectangle rcBorder = this.ClientRectangle;
			rcBorder.Inflate(-1,-1);
			// Draw the border. A single pixel border should always fit as a regular windows control NC area.
			e.Graphics.DrawRectangle(Pens.DarkGray, rcBorder);

			// Get a Brush for the color.
			SolidBrush brush;
			
			// Color is a struct, so this test always takes the first branch and the BackColor
			// fallback is never reached.
			if (SelectedColor.GetType() == typeof(System.Drawing.Color))
			{
				brush = new SolidBrush(SelectedColor);

			}
			else
			{
				brush = new SolidBrush(BackColor);
			}
			// Fill it
			e.Graphics.FillRectangle(brush, colorBoxRect );

			// Outline it
			e.Graphics.DrawRectangle(Pens.Black, colorBoxRect );
  
			// The name shown for colors built from ARGB values is the hex value, for example
			// "ff336699", rather than a known color name.
			Color setColor = SelectedColor;
			if (m_bDisplayText)
				e.Graphics.DrawString( setColor.Name.ToString(), 
					Font, 
					Brushes.Black, 
					textBoxRect );

			// Clean up brush.
			brush.Dispose();
		}


		/// <summary>
		/// Calculate the regions that this control will draw into.
		/// </summary>
		/// <param name="CellRect">Rectangle to layout within.</param>
		/// <param name="colorBoxRect">Return area to display the selected color into.</param>
		/// <param name="textBoxRect">Return area to draw the text into.</param>
		protected virtual void GetDisplayLayout(Rectangle CellRect, ref Rectangle colorBoxRect, ref RectangleF textBoxRect )
		{
			// The swatch starts 2 pixels in from the cell and is 25 pixels wide; on the 22-pixel
			// default height it is 18 pixels tall.
			colorBoxRect.X = CellRect.X + 2;
			colorBoxRect.Y = CellRect.Y + 2;
			colorBoxRect.Size = new System.Drawing.Size( 25, (CellRect.Height - 4) );


			// The text area starts 5 pixels right of the swatch. With a cell at 0,0 sized 150x22
			// this gives left 32, top 4, right 148 and bottom 20.
			textBoxRect = RectangleF.FromLTRB( colorBoxRect.X + colorBoxRect.Width + 5, 
				colorBoxRect.Y + 2,
				CellRect.X + CellRect.Width - 2,
				colorBoxRect.Y + colorBoxRect.Height );

		}


		#region " Sub-class 1 "

		/// <summary>
		/// This is container for a system color picker.
		/// </summary>
		private class DropDownForm : System.Windows.Forms.Form
		{
			/// <summary>
			/// Set only when the form loses activation before CloseDropDown runs, so the caller can
			/// tell a dismissal apart from a pick.
			/// </summary>
			private bool	m_bCanceled; // Whether ESC key was used.

			private bool m_bCloseDropDownCalled;

			///Constructor
			public DropDownForm()
			{
				// A borderless, non-taskbar form at a manual position looks like a drop-down.
				// KeyPreview lets the form see Escape before the hosted editor does.
				FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
				ShowInTaskbar = false;
				KeyPreview = true;
				StartPosition = System.Windows.Forms.FormStartPosition.Manual;

				// The panel must stay the first control, because SetControl adds the editor to
				// Controls[0].
				Panel panel = new Panel();
				panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				panel.Dock = System.Windows.Forms.DockStyle.Fill;
				this.Controls.Add(panel);
			}

			/// <summary>
			/// Indicates whether the Selection Process was canceled somehow.
			/// </summary>
			public bool Canceled
			{
				get{return m_bCanceled; }
			}


			///<summary>
			///Sets a control to be hosted by this UserControl.
			///</summary>
			public void SetControl( Control ctl ) 
			{
				this.Controls[0].Controls.Add( ctl );
			}

			public void CloseDropDown()
			{
				// The flag is set before Hide, because hiding can deactivate the form, and
				// OnDeactivate must not mark a completed pick as canceled.
				m_bCloseDropDownCalled = true;
				this.Hide();
			}

			// Events
			protected override void OnKeyDown( KeyEventArgs e ) 
			{
				base.OnKeyDown( e );
				// Escape only hides the form. The Visible test in the modal loop then ends the
				// wait.
				if ((e.Modifiers == 0) && (e.KeyCode == Keys.Escape))
					this.Hide();
			}

			protected override void OnDeactivate( EventArgs e )
			{
				// Clearing Owner before hiding stops the owner form from being brought forward
				// again when the drop-down goes away.
				this.Owner = null;
				base.OnDeactivate( e );
				if (!m_bCloseDropDownCalled)
					m_bCanceled = true;
				Hide();
			}


		}
		#endregion
		// end sub-class		
		#region " Sub-class 2 "
		/// Sub class two. IWindowsDropDownEditor Service implimentation.
		///<summary>
		///Provides a <see cref='System.Windows.Forms.Design.IWindowsFormsEditorService'/> that can provide services for an editor.	
		///</summary>
		/// 
		private class ColorEditorService : IWindowsFormsEditorService, IServiceProvider
		{
			Control m_Parent;

			/// <summary>
			/// Used only to sleep between message pumps in DoModalLoop, so the loop does not spin
			/// the CPU.
			/// </summary>
			[DllImport( "User32", SetLastError=true )]
			protected static extern int MsgWaitForMultipleObjects( int nCount, IntPtr pHandles, short bWaitAll, int dwMilliseconds, int dwWakeMask );

			///<summary>Instantiates a new instance of the <see cref='ColorEditorDropDown.ColorEditorService'/> class</summary>
			///
			public ColorEditorService( Control owner)
			{
				this.m_Parent = owner;
			}

			private DropDownForm m_dropContainer = null;
			
			private bool m_bCanceled = false;
			/// <summary>
			/// Indicates whether the Selection Process was canceled somehow.
			/// </summary>
			public bool Canceled
			{
				get{return m_bCanceled; }
			}


			public void CloseDropDown()
			{
				if (m_dropContainer != null)
					m_dropContainer.CloseDropDown();
			}

			///<summary>Shows a control as a dropdown.</summary>
			///
			public void DropDownControl( Control control)
			{
				// A fresh form is created for each drop-down and disposed when it closes, so no
				// state carries over between openings.
				m_bCanceled = false;
				m_dropContainer = new DropDownForm();
				m_dropContainer.Bounds = control.Bounds;

				m_dropContainer.SetControl(control);
				
				// GetParentForm returns the topmost control, which may not be a Form, for example
				// when the control is not yet hosted. Only a Form can become the owner.
				Control ctlParentForm = GetParentForm(m_Parent);
				if( ctlParentForm != null )
					if( ctlParentForm is Form )
						m_dropContainer.Owner = (Form)ctlParentForm;

				PositionDropDownHolder();
				m_dropContainer.Show();
				// This blocks until the form is hidden, which makes the call behave synchronously
				// for ColorEditor.EditValue.
				DoModalLoop();
				// The canceled state must be read before Dispose releases the form.
				m_bCanceled = m_dropContainer.Canceled;
				m_dropContainer.Dispose();
				m_dropContainer = null;
			}

			///<summary>Shows a dialog that contains the specified control.</summary>
			///
			public DialogResult ShowDialog(Form dialog)
			{
				// The color editor only uses DropDownControl, so showing a dialog through this
				// service is not supported.
				throw new NotSupportedException();
			}
		
		
			///<summary>Gets the service object of the specified type.</summary>
			///

			public object GetService( Type serviceType )
			{
				if( serviceType == typeof( IWindowsFormsEditorService ) )
				{
					return this;
				}
				return null;
			}
		
			private void DoModalLoop()
			{
				while( m_dropContainer.Visible )
				{
					// Stops about 100% CPU usage until the ready flag comes back.
					Application.DoEvents();
					// The wait ends after 5 ms or when input arrives; 255 is the wake mask passed
					// in.
					MsgWaitForMultipleObjects(1, System.IntPtr.Zero, 1, 5, 255);

				}

			}

			// Try to position the drop down in view, if possible, using the current height and width.
			private void PositionDropDownHolder()
			{
				// This assumes the owner control has a parent, because the location is converted
				// through the parent's coordinates.
				Point pt = m_Parent.Parent.PointToScreen(m_Parent.Location);
				// is the given width too wide to fit in the screen area?
				Rectangle rc = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
				// Only the primary screen's working area is used for clamping, even if the control
				// is on another monitor.
				if( pt.X < rc.X )
					pt.X = rc.X;
				else 
					if( (pt.X + m_dropContainer.Width) > rc.Right )
						pt.X = rc.Right - m_dropContainer.Width;

				// Above or below the parent?
				if( pt.Y + m_Parent.Height + m_dropContainer.Height > rc.Bottom ) 
					pt.Offset( 0, -m_dropContainer.Height );
				else
					pt.Offset( 0, m_Parent.Height );

				m_dropContainer.Location = pt;
			}


			Control GetParentForm(Control ctl)
			{
				Control retControl = null;
				while(true)
				{
					if (ctl.Parent == null )	
					{
						retControl = ctl;
						break;
					}
					ctl = ctl.Parent;
				} 
				return retControl;
			}
		}
		#endregion
		// end sub-class
		// Constructors.	



		#region " Component  Designer generated code "
		
		///<summary>Supports the InterfaceDesigner</summary>
		/// ALWAYS KEEP!!!!!!!!
		public ColorEditorDropDown() : this(Color.FromName(DefaultColorName))
		{
		}


		/// <summary>
		/// Initialize the component
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorEditorDropDown));
			this.pbDropDown = new System.Windows.Forms.Button();
			this.ilComboButtons = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// pbDropDown
			// 
			this.pbDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pbDropDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pbDropDown.ImageIndex = 2;
			this.pbDropDown.ImageList = this.ilComboButtons;
			this.pbDropDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbDropDown.Location = new System.Drawing.Point(131, 3);
			this.pbDropDown.Name = "pbDropDown";
			this.pbDropDown.Size = new System.Drawing.Size(17, 17);
			this.pbDropDown.TabIndex = 14;
			this.pbDropDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.pbDropDown.Click += new System.EventHandler(this.pbDropDown_Click);
			// 
			// ilComboButtons
			// 
			this.ilComboButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilComboButtons.ImageStream")));
			this.ilComboButtons.TransparentColor = System.Drawing.Color.Magenta;
			this.ilComboButtons.Images.SetKeyName(0, "ComboBoxbutton.bmp");
			this.ilComboButtons.Images.SetKeyName(1, "SelectedComboBoxbutton.bmp");
			this.ilComboButtons.Images.SetKeyName(2, "StdComboBoxbutton.bmp");
			// 
			// ColorEditorDropDown
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pbDropDown);
			this.Name = "ColorEditorDropDown";
			this.Size = new System.Drawing.Size(150, 22);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ColorEditorDropDown_Paint);
			this.ResumeLayout(false);

		}		
		#endregion

		///<summary>Creates a new instance of <see cref='ColorEditorDropDown'/> initializing with the specified color.</summary>
		///<param name='c'>The <see cref='System.Drawing.Color'/>.</param>
		public ColorEditorDropDown( Color c )
		{
			// SetColor is used rather than SelectedColor, so no ColorChanged event is raised
			// during construction.
			this.SetColor( c );;
			m_colorEditorService = new ColorEditorService( this );
			// The designer controls are created here, so that both constructors have them.
			InitializeComponent();
		}


		/// <summary>
		/// Occurs when the Selected Color changes
		/// </summary>
		[Description("Occurs when the Selected Color changes")]
		public event System.EventHandler ColorChanged;

		/// <summary>
		/// Display the currently selected color's name.
		/// </summary>
		[Category("Appearance"), Description("Display the currently selected color's name."), DefaultValue(true)]
		public bool DisplayText
		{
			get
			{ return m_bDisplayText; }
			// The setter reapplies the same color only to force a repaint, and does not raise
			// ColorChanged.
			set
			{ m_bDisplayText = value; SetColor( SelectedColor ); }
		}

		
		/// <summary>
		/// The currently selected color.
		/// </summary>
		[Category("Appearance"), Description("The currently selected color."), DefaultValue(typeof(Color), DefaultColorName)]
		public System.Drawing.Color SelectedColor
		{
			get
			{
				return m_clrSelected;
			}
			set
			{
				// ColorChanged is raised on every assignment, even when the value is unchanged.
				this.SetColor( value );
				this.OnColorChanged( value );
			}
		}
		/// <summary>
		/// Hidden
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public override System.Drawing.Color ForeColor
		{	get{return base.ForeColor;} set{ base.ForeColor = value;} }
		/// <summary>
		/// Hidden
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public override System.Drawing.Color BackColor
		{	get{return base.BackColor;} set{ base.BackColor = value;} }
		/// <summary>
		/// Hidden
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public override string Text
		{	get{return base.Text;	} set{	base.Text = value; }	}

		///<summary>
		///Called when a color changes.
		///</summary>
		///<param name='newColor'>The new selected color.</param>
		protected virtual void OnColorChanged( Color newColor ) 
		{
			if( ColorChanged != null ) ColorChanged( this, new EventArgs() );
		}


		private void SetColor( Color c )
		{
			m_clrSelected = c;
			this.Invalidate();
		}
		
		///<summary>Inverts the color.</summary>
		///
		Color GetInvertedColor( Color c )
		{
			// The threshold is 382 (765/2 in integer math). For example, gray 128,128,128 sums to
			// 384 and gives Black.
			if( c.R + c.G + c.B > (255 * 3 / 2) ) return Color.Black;
			else return Color.White;
		}

		///<summary>Shows the color editor as a drop down and applies the chosen color.</summary>
		///
		private void ShowDropDown()
		{
			try
			{
				ColorEditor ce = new ColorEditor();

				Color ci = this.SelectedColor;
				object colorSelected = ce.EditValue( m_colorEditorService, ci );

				// A non-null result is still ignored when the drop-down was dismissed by losing
				// focus.
				if( colorSelected != null && !m_colorEditorService.Canceled )
					this.SelectedColor = (Color) colorSelected;
			}
			catch(Exception ex)
			{
				// Failures from the editor are only traced, so a broken drop-down leaves the color
				// unchanged without telling the user.
				Trace.WriteLine(ex.ToString() );
			}
		}

		private void CloseDropDown()
		{
			m_colorEditorService.CloseDropDown();
		}

		private void pbDropDown_Click(object sender, System.EventArgs e)
		{
			ShowDropDown();
		}

	}
}
