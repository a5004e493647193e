using System;
using DalsaBex.Meridian.Generics;

namespace DalsaBex.Meridian
{
    /// <summary>
    /// Which commands first show their options to the user (kept in the user settings).
    /// </summary>
    [Serializable]
    public class PromptForOptionsSettings : BindableBase
    {
        private bool scan = true;

        /// <summary>
        /// Whether a scan first shows the scan options.
        /// </summary>
        public bool Scan
        {
            get { return scan; }
            set { SetProperty(ref scan, value, () => Scan); }
        }
    }
}
