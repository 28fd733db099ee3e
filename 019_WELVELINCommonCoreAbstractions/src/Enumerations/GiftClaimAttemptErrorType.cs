/*
 * Reason a gift claim attempt failed, from bad QR code or uid values to expiry.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum GiftClaimAttemptErrorType
    {
        InvalidQrCodeValue = 0,
        InvalidUidValue = 1,
        InvalidGiftStatus = 2,
        GiftExpired = 3
    }
}
