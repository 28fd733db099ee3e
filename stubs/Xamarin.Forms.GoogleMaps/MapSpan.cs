// Stand-in for Xamarin.Forms.GoogleMaps.MapSpan (Xamarin.Forms.GoogleMaps package): a region of the map.
namespace Xamarin.Forms.GoogleMaps
{
    /// <summary>
    /// A circular region: a centre and a radius.
    /// </summary>
    public class MapSpan
    {
        private MapSpan(Position center, Distance radius)
        {
            Center = center;
            Radius = radius;
        }

        public Position Center { get; }

        public Distance Radius { get; }

        public static MapSpan FromCenterAndRadius(Position center, Distance radius)
        {
            return new MapSpan(center, radius);
        }
    }
}
