/*
 * Orders XRLicenseKey objects by their LicenseKey values, through the non-generic IComparer, for
 * sorting or searching key collections.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace DalsaBex.Licensing
{
    internal class XrKeyComparer : IComparer
    {
        #region IComparer Members

        int IComparer.Compare(object x, object y)
        {
            // Either argument that is not an XRLicenseKey fails this cast with
            // InvalidCastException.
            XRLicenseKey c1 = (XRLicenseKey)x;
            XRLicenseKey c2 = (XRLicenseKey)y;
            return c1.LicenseKey.CompareTo(c2.LicenseKey);
        }

        #endregion
    }
}
