// Stand-in for Xamarin.Forms.GoogleMaps.BitmapDescriptor (Xamarin.Forms.GoogleMaps package): the picture of a pin.
namespace Xamarin.Forms.GoogleMaps
{
    /// <summary>
    /// The picture of a pin, named by its file in the app bundle. The app binds the file name
    /// itself, so a name converts to a descriptor.
    /// </summary>
    public class BitmapDescriptor
    {
        public BitmapDescriptor(string bundleName)
        {
            BundleName = bundleName;
        }

        public string BundleName { get; }

        public static implicit operator BitmapDescriptor(string bundleName)
        {
            return bundleName == null ? null : new BitmapDescriptor(bundleName);
        }
    }
}
