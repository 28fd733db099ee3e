/*
 * Xamarin.Forms page whose constructor just loads its XAML layout.
 */
using Xamarin.Forms;

namespace WELVELIN.Mobile.UI.Views.GiftCampaign
{
    public partial class GiftCampaignDetailsPage : ContentPage
    {
        public GiftCampaignDetailsPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
