using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal;
using BriroRex.Core.Abstractions.Grid;
using BriroRex.Xamarin.Comm.Models.FeatureProposal;

namespace BriroRex.Xamarin.Comm.Facade
{
    /// <summary>
    /// Feature proposal grid, details and creation. Creation returns an app-side response model,
    /// while grid and details return server types.
    /// </summary>
    public interface IFeatureProposalsService
    {
        /**
         * "FeatureProposal.GetGrid" Web API Method Wrapper.
         * The method gets the Grid Of the Feature Proposals From the Server.
         */
        Task<GridData<FeatureProposalGridResItem>> GetGridAsync(FeatureProposalGridReq req);

        /**
         * "FeatureProposal.GetDetails" Web API Method Wrapper.
         * The method retrieves the details of the Feature Proposal by Id.
         */
        Task<FeatureProposalGetDetailsRes> GetDetailsAsync(FeatureProposalGetDetailsReq req);

        /**
        * "FeatureProposal.Create" Web API Method Wrapper.
        * The method creates a new Feature Proposal.
        */
        Task<FeatureProposalCreateResponseModel> CreateAsync(FeatureProposalCreateReq req);
    }
}
