// Stand-in for Xam.Forms.QRCode (Xam.Forms.QRCode package): a view showing its text as a QR code, with no drawing.
using Xamarin.Forms;

namespace Xam.Forms
{
    /// <summary>
    /// A view that shows <see cref="Content"/> as a QR code (nothing is drawn in this stand-in).
    /// </summary>
    public class QRCode : View
    {
        public static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(string), typeof(QRCode));

        public static readonly BindableProperty LevelProperty =
            BindableProperty.Create(nameof(Level), typeof(QRCodeLevel), typeof(QRCode), QRCodeLevel.L);

        /// <summary>The text the code holds.</summary>
        public string Content
        {
            get => (string)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        /// <summary>How much of the code may be damaged and still read.</summary>
        public QRCodeLevel Level
        {
            get => (QRCodeLevel)GetValue(LevelProperty);
            set => SetValue(LevelProperty, value);
        }
    }
}
