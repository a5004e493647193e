using System.Media;

namespace DalsaBex.Forms.ErrorMgmt
{
    /// <summary>
    /// Plays the system sound that stands for a message icon.
    /// </summary>
    public static class MessageBeep
    {
        /// <summary>
        /// The numbers are those of the Windows MB_ICON values; callers use either spelling.
        /// </summary>
        public enum BeepTypes
        {
            MB_ICONEXCLAMATION = 0x30,
            IconExclamation = MB_ICONEXCLAMATION
        }

        public static void Beep(BeepTypes type)
        {
            SystemSounds.Exclamation.Play();
        }
    }
}
