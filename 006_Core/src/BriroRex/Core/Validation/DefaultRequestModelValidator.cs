using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace BriroRex.Core.Validation
{
    /// <summary>
    /// Checks the validation attributes of every property of the request; an error that names no
    /// property is returned with a null Name.
    /// </summary>
    public class DefaultRequestModelValidator : IRequestModelValidator
    {
        public IEnumerable<PropertyValidationError> Validate<TReq>(TReq req) where TReq : class
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(req, new ValidationContext(req), results, validateAllProperties: true);

            return results
                .SelectMany(r => r.MemberNames.DefaultIfEmpty(null), (r, name) => new PropertyValidationError { Name = name, Message = r.ErrorMessage })
                .ToList();
        }
    }
}
