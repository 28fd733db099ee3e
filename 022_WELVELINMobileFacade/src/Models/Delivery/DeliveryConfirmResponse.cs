/*
 * Reports the outcome of a delivery confirmation as a success flag plus model-level and
 * per-property validation error lists.
 */
using BriroRex.Xamarin.Forms.Models;
using System.Collections.Generic;

namespace WELVELIN.Mobile.Facade.Models.Delivery
{
    public class DeliveryConfirmResponse : IBaseResponseModel
    {
        public bool Success { get; set; }

        public IEnumerable<string> ModelErrors { get; set; }

        public IEnumerable<PropertyValidationError> PropertyErrors { get; set; }
    }
}
