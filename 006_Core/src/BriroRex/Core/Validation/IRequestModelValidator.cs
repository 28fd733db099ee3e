using System.Collections.Generic;

namespace BriroRex.Core.Validation
{
    public interface IRequestModelValidator
    {
        /// <summary>
        /// Vallidates a request model
        /// </summary>
        /// <returns>The errors that occured during the validation</returns>
        IEnumerable<PropertyValidationError> Validate<TReq>(TReq req) where TReq : class;
    }
}
