/*
 * Upload container names exposed as an INameIndex, one for each kind of uploaded content, such as
 * products, orders or card types. Values are lower-case plural words with no separators; for
 * example, BranchOffices is "branchoffices", so new entries should follow that form.
 */
using BriroRex.Core.Abstractions.Indexes;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class AppUploadContainer : INameIndex
    {
        public const string Products = "products";
        public const string BranchOffices = "branchoffices";
        public const string Gaming = "gaming";
        public const string CashbackPrograms = "cashbackprograms";
        public const string GiftTypes = "gifttypes";
        public const string GiftCampaigns = "giftcampaigns";
        public const string PurchaseOrders = "purchaseorders";
        public const string SalesOrders = "salesorders";
        public const string DeliveryOrders = "deliveryorders";
        public const string DispatchNotes = "dispatchnotes";
        public const string MembershipCardTypes = "membershipcardtypes";
    }
}
