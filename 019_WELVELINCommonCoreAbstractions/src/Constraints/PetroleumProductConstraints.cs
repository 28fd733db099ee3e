/*
 * Caps a petroleum product name at 100 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class PetroleumProductConstraints
    {
        public const int MaxNameLength = 100;
    }
}
