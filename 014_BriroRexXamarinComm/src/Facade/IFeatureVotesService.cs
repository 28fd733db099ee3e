using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.FeatureVote;

namespace BriroRex.Xamarin.Comm.Facade
{
    /// <summary>
    /// Votes are added and removed as separate calls; delete returns a nullable bool rather than a
    /// record.
    /// </summary>
    public interface IFeatureVotesService
    {
        /**
        * "FeatureVote.Create" Web API Method Wrapper.
        * The method creates new Favorite Record for Feature Proposal.
        */
        Task<FeatureVoteCreateRes> CreateAsync(FeatureVoteCreateReq req);

        /**
        * "FeatureVote.Delete" Web API Method Wrapper.
        * The method deletes Favorite Record for Feature Proposal.
        */
        Task<bool?> DeleteAsync(FeatureVoteDeleteReq req);
    }
}
