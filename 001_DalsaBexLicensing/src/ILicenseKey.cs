using System;

namespace DalsaBex.Licensing
{
    /// <summary>
    /// The description of a single key attached to a license provider.
    /// </summary>
    public interface ILicenseKey
    {
        /// <summary>
        /// The phisycal license key itself
        /// </summary>
        string LicenseKey { get; }
        /// <summary>
        /// Number of concurrent devices allowed with this key
        /// 0 represents unlimited.
        /// </summary>
        int ClientCount { get; set; }
        /// <summary>
        /// The number of days this key is valid for
        /// If this value is 0 this is a perpetual key (does not expire)
        /// </summary>
        int TrialDays { get; }
        /// <summary>
        /// Defined options in the application
        /// </summary>
        short[] Options { get; }
        /// <summary>
        /// Date this key expires
        /// </summary>
        DateTime Expires { get; }
        /// <summary>
        /// Date this key was last modified
        /// 
        /// </summary>
        DateTime LastModified { get; }
        /// <summary>
        /// Provider
        /// </summary>
        XRLicenseProvider Provider { get; }
        /// <summary>
        /// Persists the key through its provider.
        /// </summary>
        void Save();
        /// <summary>
        /// Returns whether removal succeeded.
        /// </summary>
        bool Delete();
    }
}
