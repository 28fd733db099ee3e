/*
 * Code-behind for a compiled XAML view whose constructor only loads its XAML layout.
 */
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views.GiftCampaign
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class GiftCampaignListPage
	{
		public GiftCampaignListPage()
		{
			InitializeComponent();
		}
	}
}
