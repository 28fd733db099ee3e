/*
 * Maps the app's own nullable FeatureProposalStatus to the backend enumeration of the same name,
 * so a status picked in the app can be passed on in the backend's type.
 */
namespace BriroRex.Xamarin.Comm.Enums
{
    public static  class Extensions
    {
        #region Enums.FeatureProposalStatus
        //For communication with the Backend
        public static BriroRex.Comm.Root.Core.Abstractions.Enumerations.FeatureProposalStatus? ConvertForBackend(this FeatureProposalStatus? featureProposalStatus)
        {
            // A null input returns null before the switch is reached.
            if (featureProposalStatus == null)
            {
                return null;
            }
            else
            {
                switch (featureProposalStatus)
                {
                    // Each case maps by member name, so PendingReview goes to the backend's
                    // PendingReview, and likewise for the other four statuses; the numbers behind
                    // the two enums are never compared, so they may differ.
                    case FeatureProposalStatus.PendingReview:
                        return BriroRex.Comm.Root.Core.Abstractions.Enumerations.FeatureProposalStatus.PendingReview;
                    case FeatureProposalStatus.InConsideration:
                        return BriroRex.Comm.Root.Core.Abstractions.Enumerations.FeatureProposalStatus.InConsideration;
                    case FeatureProposalStatus.InDevelopment:
                        return BriroRex.Comm.Root.Core.Abstractions.Enumerations.FeatureProposalStatus.InDevelopment;
                    case FeatureProposalStatus.Completed:
                        return BriroRex.Comm.Root.Core.Abstractions.Enumerations.FeatureProposalStatus.Completed;
                    case FeatureProposalStatus.Declined:
                        return BriroRex.Comm.Root.Core.Abstractions.Enumerations.FeatureProposalStatus.Declined;
                    // Any value without a case, such as an integer cast to the enum that names no
                    // member, yields null rather than an exception, so callers see null for both
                    // no status and an unmapped status.
                    default:
                        return null;
                }
            }
        }
        #endregion
    }

    
}
