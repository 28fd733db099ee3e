/*
 * Light or dark sign-in theme; Light is the zero default.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum SignInTheme
    {
        Light,
        Dark
    }
}
