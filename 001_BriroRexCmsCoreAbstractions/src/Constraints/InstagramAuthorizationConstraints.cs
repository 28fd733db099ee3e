/*
 * Upper length limits for the Instagram user id, user name, access token and authorization code.
 * The token and the code both allow 256 characters.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class InstagramAuthorizationConstraints
    {
        public const int MaxUserIdLength = 32;
        public const int MaxUserNameLength = 64;
        public const int MaxAccessTokenLength = 256;
        public const int MaxAuthorizationCodeLength = 256;
    }
}
