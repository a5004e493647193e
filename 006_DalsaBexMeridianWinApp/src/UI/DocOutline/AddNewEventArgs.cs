using System;

namespace DalsaBex.Meridian.WinApp.UI.DocOutline
{
	/// <summary>
	/// Arguments of the outline pane's AddNew event: the element type to add, or null for the
	/// default type.
	/// </summary>
	internal class AddNewEventArgs : EventArgs
	{
		private string m_strElementType;

		internal AddNewEventArgs(string strElementType)
		{
			m_strElementType = strElementType;
		}

		internal string ElementType
		{
			get { return m_strElementType; }
		}
	}
}
