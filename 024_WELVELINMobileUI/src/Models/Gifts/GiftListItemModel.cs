using WELVELIN.Common.Core.Abstractions.Enumerations;

namespace WELVELIN.Mobile.UI.Models.Gifts
{
    /// <summary>
    /// One row of the gift list; the four flags follow Status and choose the date line shown.
    /// </summary>
    public class GiftListItemModel
    {
        public int Id { get; set; }

        public string TypeName { get; set; }

        public bool IsOpened { get; set; }

        public GiftStatus Status { get; set; }

        public string ClaimedFormatted { get; set; }

        public string ValidUntilFormatted { get; set; }

        /// <summary>The icon glyph of the status.</summary>
        public string Icon { get; set; }

        public bool Unopened => Status == GiftStatus.Unopened;

        public bool Opened => Status == GiftStatus.Opened;

        public bool Claimed => Status == GiftStatus.Claimed;

        public bool Expired => Status == GiftStatus.Expired;
    }
}
