using System.Collections;
using System.Windows.Forms;

namespace DalsaBex.IO.Store.UI
{
    /// <summary>
    /// The filter box and the save name of the Tallatro and SharePoint file dialogs.
    /// </summary>
    internal static class FileDialogFilters
    {
        /// <summary>Fills the filter box from "Name|pattern|Name|pattern" and selects the filter at the 1-based index.</summary>
        internal static void Fill(ComboBox cbFilter, Hashtable filters, string strFilter, int nFilterIndex)
        {
            cbFilter.Items.Clear();
            filters.Clear();
            string[] format = string.IsNullOrEmpty(strFilter) ? new string[0] : strFilter.Split('|');
            for (int j = 0; j + 1 < format.Length; j += 2)
            {
                filters[format[j]] = format[j + 1];
                cbFilter.Items.Add(format[j]);
            }
            if (cbFilter.Items.Count > 0)
                cbFilter.SelectedIndex = (nFilterIndex > 0 && nFilterIndex <= cbFilter.Items.Count) ? nFilterIndex - 1 : 0;
        }

        /// <summary>Returns the typed name with the default extension, or the one of the filter pattern, added when it has none.</summary>
        internal static string SaveFileName(string strText, string strDefaultExt, string strPattern)
        {
            string strName = System.IO.Path.GetFileName(strText.Trim());
            if (strName.Length == 0 || System.IO.Path.HasExtension(strName))
                return strName;

            string strExtension = strDefaultExt;
            if (string.IsNullOrEmpty(strExtension) && strPattern != null)
            {
                // "*.rfp" gives ".rfp"; a wild card such as "*.*" adds nothing.
                strExtension = strPattern.TrimStart('*');
                if (strExtension.EndsWith("*"))
                    strExtension = string.Empty;
            }
            if (string.IsNullOrEmpty(strExtension))
                return strName;
            return strName + "." + strExtension.TrimStart('.');
        }
    }
}
