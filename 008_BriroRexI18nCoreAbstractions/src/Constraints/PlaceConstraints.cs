/*
 * Upper length bound for a place name; this class defines no lower bound.
 */
namespace BriroRex.I18n.Core.Abstractions.Constraints
{
    public class PlaceConstraints
    {
        public const int MaxNameLength = 100;
    }
}
