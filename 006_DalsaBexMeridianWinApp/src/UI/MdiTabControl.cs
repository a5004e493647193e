using System;
using System.Windows.Forms;

namespace DalsaBex.Meridian.WinApp.UI
{
	/// <summary>
	/// Tab strip of the main window: one page for each open document, the project table and the
	/// reference table, each hosting its view docked in the page.
	/// </summary>
	public class MdiTabControl : TabControl
	{
		public MdiTabControl()
		{
			this.ShowToolTips = true;
		}
	}
}
