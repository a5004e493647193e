/*
 * Describes a license key record sent to and returned by the licensing web API. Validate,
 * inherited from ModelBase, reports any string longer than its StringLength limit, such as an
 * 11-character AccountNumber.
 */
namespace DalsaBex.Licensing.WebApi.Client
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    public class LicenseKey : ModelBase
    {
        public Guid ApplicationId { get; set; }

        [StringLength(10)]
        [DisplayName("Account")]
        public string AccountNumber { get; set; }

        [StringLength(260)]
        [DisplayName("Account Name")]
        public string AccountName { get; set; }

        [StringLength(32)]
        public string Comment { get; set; }

        [StringLength(64)]
        public string Key { get; set; }

        public int SerialSeed { get; set; }
    }
}
