/*
 * Caps an external app type string at 50 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class ExternalAppConstraints
    {
        public const int MaxTypeLength = 50;
    }
}
