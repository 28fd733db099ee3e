/*
 * Holds the sign-in client component identifier as a constant string.
 */
namespace BriroRex.Security.Core.Abstractions.Indexes
{
    public class ClientAppComponentIdentifier
    {
        public const string IDENTITY_SIGN_IN = "Security_Identity_SignIn";
    }
}
