/*
 * Marks a licensed type with whether several license keys may be installed at once;
 * XRLicenseProvider.GetLicense copies AllowMultiple into the provider's AllowMultipleKeys.
 */
using System;

namespace DalsaBex.Licensing
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class XRLicenseAttribute : Attribute
    {
        private bool allowMultiple;

        public XRLicenseAttribute(bool allowMultiple)
        {
            this.allowMultiple = allowMultiple;
        }
        public virtual bool AllowMultiple
        {
            get { return allowMultiple; }
            set { allowMultiple = value; }
        }
    }
}
