// Stand-in for Xamarin.Essentials.Location (Xamarin.Essentials package).
namespace Xamarin.Essentials
{
    /// <summary>
    /// A place on earth.
    /// </summary>
    public class Location
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
