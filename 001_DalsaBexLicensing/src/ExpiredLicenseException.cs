using System;

namespace DalsaBex.Licensing
{
    /// <summary>
    /// A stored license key whose period is over.
    /// </summary>
    public class ExpiredLicenseException : Exception
    {
    }
}
