using System;

using System.Runtime.InteropServices;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// Static helpers for the restart manager: registering the process to be restarted and
    /// recognising the system's close-for-restart request.
    /// </summary>
    public class RestartMgrSup
    {
        private const int WM_QUERYENDSESSION = 0x11;
        private const int ENDSESSION_CLOSEAPP = 0x0001;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern uint RegisterApplicationRestart(string pszCommandline, int dwFlags);

        public static bool IsRestartMessage(System.Windows.Forms.Message msg)
        {
            bool bRestart = false;
            if (msg.Msg == WM_QUERYENDSESSION)
            {
                // LParam is a bit mask, and only the close-app bit marks a restart request. A
                // plain end-session query, or any other flag set, leaves the result false.
                if ((msg.LParam.ToInt64() & ENDSESSION_CLOSEAPP) == ENDSESSION_CLOSEAPP)
                    bRestart = true;
            }
            return bRestart;
        }
        public static void RegisterApplicationForRestart(string restartCommandLine)
        {
            // RegisterApplicationRestart only exists in kernel32 on systems where the restart
            // manager is present, so the call is made only after the platform and version check.
            if (IsRestartMgrSupported())
                RegisterApplicationRestart(restartCommandLine, 0);
        }

        public static bool IsRestartMgrSupported()
        {
            // Restart manager requires Windows Vista or later
            return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major > 5;
        }



    }

}
