using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    /// <summary>
    /// Transaction history page.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionPage"/> class.
        /// </summary>
        public TransactionPage()
        {
            // Builds the compiled XAML; Prism's ViewModelLocator autowiring supplies the binding
            // context.
            InitializeComponent();
        }
    }
}
