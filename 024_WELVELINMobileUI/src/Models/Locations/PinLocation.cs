using Xamarin.Forms.GoogleMaps;

namespace WELVELIN.Mobile.UI.Models.Locations
{
    /// <summary>
    /// One branch office pin on the map: its position, title and the picture of the pin.
    /// </summary>
    public class PinLocation
    {
        public Position Position { get; set; }

        public string Title { get; set; }

        public BitmapDescriptor Icon { get; set; }
    }
}
