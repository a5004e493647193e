/*
 * Creates an XRLicense for a licensed type after deriving the identifiers the other licensing code
 * relies on. ProgramId comes from the type's GUID, ProgID from the GUID's first eight hex digits
 * in upper case and serves as the decryption key, and ProgName is the full type name used for
 * credential targets. An XRLicense attribute on the type can turn off multiple keys.
 */
using System;
using System.ComponentModel;
using DalsaBex.Licensing.Properties;

namespace DalsaBex.Licensing
{
    public class XRLicenseProvider : LicenseProvider
    {
        public XRLicenseProvider()
        {
            // Multiple keys are allowed unless the type's attribute says otherwise.
            AllowMultipleKeys = true;
        }

        public string ProgID { get; set; }

        public Guid ProgramId { get; set; }

        public string ProgName { get; set; }

        public bool AllowMultipleKeys { get; set; }
        

        #region ILicenseProvider Members

        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            XRLicense license = null;
            try
            {
                ProgramId = type.GUID;
                // A GUID beginning 1a2b3c4d yields the ProgID "1A2B3C4D".
                ProgID = ProgramId.ToString().Substring(0, 8).ToUpper();

                ProgName = type.FullName;

                // test to see if we are supporting multi licenses
                try
                {
                    object[] attrs = type.GetCustomAttributes(typeof (XRLicenseAttribute), false);
                    if (attrs.Length > 0)
                        AllowMultipleKeys = ((XRLicenseAttribute) attrs[0]).AllowMultiple;
                }
                catch (IndexOutOfRangeException)
                {
                }
                catch (Exception)
                {
                }

                switch (context.UsageMode)
                {
                    case LicenseUsageMode.Designtime:
                        license = new XRLicense(this);
                        break;

                    case LicenseUsageMode.Runtime:
                        license = new XRLicense(this);
                        break;
                }
            }
            catch (Exception)
            {
                // Any failure, including the no-license exceptions from the XRLicense constructor,
                // becomes a LicenseException naming the type.
                string s = string.Format("Could not get license for '{0}'", type.FullName);
                throw new LicenseException(type, instance, s);
            }
            return license;
        }
        #endregion
    }
}
