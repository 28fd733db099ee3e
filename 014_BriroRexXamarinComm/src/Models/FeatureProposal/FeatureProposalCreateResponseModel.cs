/*
 * Response to creating a feature proposal: the new Id plus model-level and per-property validation
 * errors required by IBaseResponseModel.
 */
using System.Collections.Generic;
using BriroRex.Xamarin.Forms.Models;

namespace BriroRex.Xamarin.Comm.Models.FeatureProposal {
    public class FeatureProposalCreateResponseModel : IBaseResponseModel {
        public int Id { get; set; }
        public IEnumerable<string> ModelErrors { get; set; }
        public IEnumerable<PropertyValidationError> PropertyErrors { get; set; }
    }
}
