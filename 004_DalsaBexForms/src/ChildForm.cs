using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DalsaBex.Forms {
  public class ChildForm : Form {
    private ToolTip toolTips;
    private IContainer components;
    IntPtr m_hwndParent = IntPtr.Zero;
    public ChildForm() {
      InitializeComponent();
      Localize();
    }

    protected override CreateParams CreateParams {
      get {
        CreateParams cp = base.CreateParams;

        if (!this.DesignMode) {
          // Adds WS_POPUP only at runtime so the designer keeps hosting the form as a normal child
          // surface.
          cp.Style |= unchecked((int)0x80000000);  // WS_POPUP
        }
        return cp;
      }
    }

    /// <summary>
    /// Static so other Form types can take the same dialog settings without deriving from this
    /// class.
    /// </summary>
    public static void SetDialogDefaults(Form dialog) {
      dialog.SuspendLayout();
      dialog.ClientSize = new System.Drawing.Size(292, 273);
      dialog.HelpButton = true;
      dialog.MaximizeBox = false;
      dialog.MinimizeBox = false;
      dialog.ShowInTaskbar = false;
      dialog.ResumeLayout(false);
    }


    protected void Localize() {
    }

    public void ShowLocalizeXml() {
    }

    /// <summary>
    /// Centring runs after base.Show, so the position is set once the window already exists; a null
    /// owner keeps the default position.
    /// </summary>
    public void Show(Form owner) {
      base.Show(owner);
      if(owner != null) {
        CenterFormTo(this, owner);        
      }
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();      
      this.toolTips = new ToolTip(this.components);
      SetDialogDefaults(this);
    }
    protected override void Dispose(bool disposing) {
      base.Dispose(disposing);
    }


    /// <summary>
    /// Centres form over containerForm and clamps it into the working area of the owner's screen.
    /// For example, an owner spanning 100..700 with a 300-wide child gives X = (100+700-300)/2 =
    /// 250. If a dialog starts left of the area, it is pinned to the left edge and the right-edge
    /// check is skipped.
    /// </summary>
    protected void CenterFormTo(Form form, Form containerForm) {
      Point startPosition = new Point();      
      Size childSize = form.Size;
      Rectangle workingArea = Screen.GetWorkingArea(containerForm);
      Rectangle parentBounds = containerForm.Bounds;            
      //Work out the anchor point for the new form            
      startPosition.X = (parentBounds.Left + parentBounds.Right - childSize.Width) / 2;
      // Make sure we don't go off the edge of the screen or under the Start Menu            
      if (startPosition.X < workingArea.X)
        startPosition.X = workingArea.X;
      // At least make a portion of the dialog visible
      else if (startPosition.X + childSize.Width > (workingArea.X + workingArea.Width))
        startPosition.X = (workingArea.X + workingArea.Width) - childSize.Width;

      //Work out the anchor point for the new form 
      startPosition.Y = (parentBounds.Top + parentBounds.Bottom - childSize.Height) / 2;
      // Make sure we don't go off the edge of the screen or under the Start Menu
      if (startPosition.Y < workingArea.Y)
        startPosition.Y = workingArea.Y;
      // At least make a portion of the dialog visible
      else if (startPosition.Y + childSize.Height > (workingArea.Y + workingArea.Height))
        startPosition.Y = (workingArea.Y + workingArea.Height) - childSize.Height;
      
      form.Location = startPosition;
    }
  }
}
