/*
 * Lists the review stages of a feature proposal, each tagged with a localized display name key
 * from the FeatureProposalStatus enumeration resources.
 */
using BriroRex.Xamarin.Forms.Helpers;

namespace BriroRex.Xamarin.Comm.Enums
{
    public enum FeatureProposalStatus
    {
        [LocalizedDisplayName("PendingReview", typeof(Resources.Enumerations.FeatureProposalStatus))]
        PendingReview = 0,
        [LocalizedDisplayName("InConsideration", typeof(Resources.Enumerations.FeatureProposalStatus))]
        InConsideration = 1,
        [LocalizedDisplayName("InDevelopment", typeof(Resources.Enumerations.FeatureProposalStatus))]
        InDevelopment = 2,
        [LocalizedDisplayName("Completed", typeof(Resources.Enumerations.FeatureProposalStatus))]
        Completed = 3,
        /// <summary>
        /// Declined is 99 rather than 4, so numeric comparison or sorting places it after
        /// Completed.
        /// </summary>
        [LocalizedDisplayName("Declined", typeof(Resources.Enumerations.FeatureProposalStatus))]
        Declined = 99
    }
}
