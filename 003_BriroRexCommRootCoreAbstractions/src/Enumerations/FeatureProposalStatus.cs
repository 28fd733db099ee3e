using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Declined is set to 99 so that it stays apart from the progress steps 0 to 3; every member
    /// shares SelectOrder 0.
    /// </summary>
    public enum FeatureProposalStatus
    {
        [SelectOrder(0)]
        /// <summary>
        /// レビュー待ち。
        /// </summary>
        PendingReview = 0,

        [SelectOrder(0)]
        /// <summary>
        /// ご検討中。
        /// </summary>
        InConsideration = 1,

        [SelectOrder(0)]
        /// <summary>
        /// 開発中。
        /// </summary>
        InDevelopment = 2,

        [SelectOrder(0)]
        /// <summary>
        /// 開発完了。
        /// </summary>
        Completed = 3,

        [SelectOrder(0)]
        /// <summary>
        /// お見送り。
        /// </summary>
        Declined = 99
    }
}
