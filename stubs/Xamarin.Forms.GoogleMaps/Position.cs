// Stand-in for Xamarin.Forms.GoogleMaps.Position (Xamarin.Forms.GoogleMaps package): a point on the globe.
namespace Xamarin.Forms.GoogleMaps
{
    /// <summary>
    /// A latitude and longitude, in degrees.
    /// </summary>
    public struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }
}
