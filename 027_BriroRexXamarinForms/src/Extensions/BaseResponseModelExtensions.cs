using System.Linq;
using BriroRex.Xamarin.Forms.Models;

namespace BriroRex.Xamarin.Forms.Extensions
{
    /// <summary>
    /// Texts of the server's validation errors.
    /// </summary>
    public static class BaseResponseModelExtensions
    {
        /// <summary>The model errors, one a line, for an alert.</summary>
        public static string GetErrorMessage(this IBaseResponseModel response)
            => string.Join("\n", response.ModelErrors ?? Enumerable.Empty<string>());
    }
}
