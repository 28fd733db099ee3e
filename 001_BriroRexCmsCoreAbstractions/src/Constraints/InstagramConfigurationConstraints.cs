/*
 * Upper length limits for the Instagram client id (32) and client secret (64).
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class InstagramConfigurationConstraints
    {
        public const int MaxClientIdLength = 32;
        public const int MaxClientSecretLength = 64;
    }
}
