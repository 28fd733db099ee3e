/*
 * Maps the Xamarin.Forms runtime platform onto the shared MobileOperatingSystem enumeration, so
 * callers can report the device type.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Security.Helpers
{
    public class HelperMethods
    {
        public static BriroRex.Comm.Root.Core.Abstractions.Enumerations.MobileOperatingSystem  GetDeviceType()
        {
            // Android is the fallback: the switch has no default, so a platform other than Android
            // or iOS keeps this starting value.
            var deviceType = MobileOperatingSystem.Android;

            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                    deviceType = MobileOperatingSystem.Android;
                    break;
                case Device.iOS:
                    deviceType = MobileOperatingSystem.iOS;
                    break;
            }

            return deviceType;
        }
    }
}
