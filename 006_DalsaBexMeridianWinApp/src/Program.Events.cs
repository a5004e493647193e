using Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.WinApp
{
    internal static partial class Program
    {
        /// <summary>
        /// Hooks the program to the events of the Word that holds the open project documents, or
        /// unhooks it. Word is known once a document is open, so opening a document enables the
        /// events again.
        /// </summary>
        internal static void EnableEvents(bool bEnable)
        {
            Application wdApp = (bEnable && UI != null && UI.ActiveDocument != null) ? UI.ActiveDocument.Application : null;
            if (m_wdApp == wdApp || (bEnable && wdApp == null))
                return;

            if (m_wdApp != null)
                m_wdApp.WindowSelectionChange -= OnDocSelectionChanged;
            m_wdApp = wdApp;
            if (m_wdApp != null)
                m_wdApp.WindowSelectionChange += OnDocSelectionChanged;
        }
    }
}
