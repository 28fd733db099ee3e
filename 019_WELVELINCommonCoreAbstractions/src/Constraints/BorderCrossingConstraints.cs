/*
 * Upper length limit of 100 characters for a border crossing name.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class BorderCrossingConstraints
    {
        public const int MaxNameLength = 100;
    }
}
