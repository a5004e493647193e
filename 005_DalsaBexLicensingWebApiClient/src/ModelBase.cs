/*
 * Gives each derived model a Validate method that checks its DataAnnotations attributes and
 * returns the failures instead of throwing.
 */
namespace DalsaBex.Licensing.WebApi.Client
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public abstract class ModelBase
    {
        public List<ValidationResult> Validate()
        {
            var l = new List<ValidationResult>();
            var vc = new ValidationContext(this, null, null);
            // Passing true checks every attribute, such as StringLength and Range, not only
            // Required. An empty list means the object is valid.
            Validator.TryValidateObject(this, vc, l, true);
            return l;
        }
    }
}
