/*
 * Displays a map that starts on a fixed position with a 100 km radius, then zooms to a 6 km view
 * around the user whenever a location event arrives through the Prism event aggregator.
 */
using WELVELIN.Mobile.UI.Events;
using WELVELIN.Mobile.UI.Models.Events;
using Prism.Events;
using System;
using Xamarin.Forms;
using Xamarin.Forms.GoogleMaps;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BranchOfficePage : ContentPage
	{
        private IEventAggregator _eventAggregator;
		public BranchOfficePage(IEventAggregator eventAggregator)
		{
			InitializeComponent();
            _eventAggregator = eventAggregator;
            _eventAggregator.GetEvent<UserCurrentLocationEvent>().Subscribe(OnUserCurrentLocationEvent);
            // Distance is in meters, so 100000 gives a 100 km radius.
            MyMap.MoveToRegion(MapSpan.FromCenterAndRadius(new Position(43.8258, 18.3365), new Distance(100000)), true);
        }

        private void OnUserCurrentLocationEvent(UserLocation obj)
        {
            // 6 * 1000 meters gives a 6 km radius, much closer than the 100 km starting view.
            MyMap.MoveToRegion(MapSpan.FromCenterAndRadius(new Position(obj.Latitude, obj.Longitude), new Distance(6 * 1000)), true);
            MyMap.MyLocationEnabled = true;
        }
    }
}
