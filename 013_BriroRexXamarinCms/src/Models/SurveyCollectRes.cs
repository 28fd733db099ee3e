/*
 * Response to a survey submission, carrying general model errors and per-property validation
 * errors as the shared base response contract requires.
 */
using BriroRex.Xamarin.Forms.Models;
using System.Collections.Generic;

namespace BriroRex.Xamarin.Cms.Models
{
    public class SurveyCollectRes : IBaseResponseModel
    {
        public IEnumerable<string> ModelErrors { get; set; }
        public IEnumerable<PropertyValidationError> PropertyErrors { get; set; }
    }
}
