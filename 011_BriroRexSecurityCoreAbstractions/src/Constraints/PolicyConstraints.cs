/*
 * Sets policy name length bounds of 3 to 100; UpdateGeolocationConfigurations, at 31 characters,
 * fits.
 */
namespace BriroRex.Security.Core.Abstractions.Constraints
{
    public class PolicyConstraints
    {
        public const int MinNameLength = 3;
        public const int MaxNameLength = 100;
    }
}
