using System.Collections.Generic;

namespace BriroRex.Xamarin.Forms.Models
{
    /// <summary>
    /// A response that can carry the server's validation errors.
    /// </summary>
    public interface IBaseResponseModel
    {
        /// <summary>Errors of the request as a whole.</summary>
        IEnumerable<string> ModelErrors { get; set; }

        /// <summary>Errors of single request properties.</summary>
        IEnumerable<PropertyValidationError> PropertyErrors { get; set; }
    }
}
