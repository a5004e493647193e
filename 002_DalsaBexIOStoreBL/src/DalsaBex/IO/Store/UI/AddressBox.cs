using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace DalsaBex.IO.Store.UI
{
    /// <summary>
    /// The address box of the Tallatro and SharePoint dialogs: the server addresses used before,
    /// and the connect to the address in the box.
    /// </summary>
    internal static class AddressBox
    {
        /// <summary>Offers the addresses of the history, which may be null, in the box.</summary>
        internal static void Fill(ComboBox cbAddress, StringCollection history)
        {
            if (history != null)
                foreach (string strUrl in history)
                    cbAddress.Items.Add(strUrl);
        }

        /// <summary>
        /// Sets the store's project path to the address in the box and adds the address to the
        /// history; false when the box is empty or the user cancelled the logon.
        /// </summary>
        internal static bool Connect(IStore store, ComboBox cbAddress, StringCollection history)
        {
            if (string.IsNullOrEmpty(cbAddress.Text))
                return false;
            try
            {
                store.ProjectPath = cbAddress.Text;
            }
            catch (OperationCanceledException)
            {
                // The user cancelled the logon.
                return false;
            }
            if (history != null && !history.Contains(cbAddress.Text))
                history.Add(cbAddress.Text);
            return true;
        }
    }
}
