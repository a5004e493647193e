/*
 * Product record from the licensing web API. Validate reports a missing Name or Version, or any
 * string over its limit.
 */
namespace DalsaBex.Licensing.WebApi.Client
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class Product : ModelBase
    {
        public Guid ID { get; set; }

        [Required]
        [StringLength(255)]
        public string Name { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        [Required]
        [StringLength(16)]
        public string Version { get; set; }

        /// <summary>
        /// Required on a non-nullable Guid is met even by Guid.Empty.
        /// </summary>
        [Required]
        public Guid ApplicationId { get; set; }
    }
}
