/*
 * Caps the QR code value of a gift claim attempt at 128 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class GiftClaimAttemptConstraints
    {
        public const int MaxQrCodeValueLength = 128;
    }
}
