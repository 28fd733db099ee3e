/*
 * A view model for the gift campaign details page that takes part in Prism navigation but does
 * nothing when the page is navigated to or from.
 */
using BriroRex.Xamarin.Forms.ViewModels;
using WELVELIN.Mobile.UI.Infrastructure.Imaging;
using Prism.Navigation;
using Xamarin.Essentials.Interfaces;

namespace WELVELIN.Mobile.UI.ViewModels.GiftCampaign
{
    public class GiftCampaignDetailsPageViewModel : BaseViewModel, INavigationAware
    {
        public void OnNavigatedFrom(INavigationParameters parameters)
        {
            return;
        }

        public void OnNavigatedTo(INavigationParameters parameters)
        {
            return;
        }
    }
}
