// Stand-in for Xamarin.Forms.GoogleMaps.PinType (Xamarin.Forms.GoogleMaps package): the kind of a pin.
namespace Xamarin.Forms.GoogleMaps
{
    /// <summary>
    /// The kind of a pin (the app marks places).
    /// </summary>
    public enum PinType
    {
        Place
    }
}
