/*
 * Holds maximum lengths for a mobile app installation's token, device unique identifier, FCM
 * registration token and model name.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class MobileAppInstallationConstraints
    {
        public const int TokenMaxLength = 1600;
        
        public const int DeviceUniqueIdentifierMaxLength = 512;

        public const int MaxFcmRegistrationTokenLength = 512;
        public const int MaxModelNameLength = 1024;
    }
}
