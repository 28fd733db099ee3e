// Stand-in for Xamarin.Forms.GoogleMaps.MapType (Xamarin.Forms.GoogleMaps package): the kind of map drawn.
namespace Xamarin.Forms.GoogleMaps
{
    /// <summary>
    /// The kind of map drawn (the app uses the street map).
    /// </summary>
    public enum MapType
    {
        Street
    }
}
