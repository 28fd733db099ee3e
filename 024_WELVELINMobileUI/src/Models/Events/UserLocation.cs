namespace WELVELIN.Mobile.UI.Models.Events
{
    /// <summary>
    /// A device position in degrees.
    /// </summary>
    public class UserLocation
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
