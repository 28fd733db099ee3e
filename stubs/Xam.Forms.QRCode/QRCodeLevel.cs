// Stand-in for the error correction level of Xam.Forms.QRCode (Xam.Forms.QRCode package).
namespace Xam.Forms
{
    /// <summary>
    /// The error correction level of a QR code (the app uses the lowest, L).
    /// </summary>
    public enum QRCodeLevel
    {
        L
    }
}
