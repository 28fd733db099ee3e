// Stand-in for Xamarin.Forms.GoogleMaps.Distance (Xamarin.Forms.GoogleMaps package): a length on the map.
namespace Xamarin.Forms.GoogleMaps
{
    /// <summary>
    /// A distance in metres.
    /// </summary>
    public struct Distance
    {
        public Distance(double meters)
        {
            Meters = meters;
        }

        public double Meters { get; }
    }
}
