/*
 * Sets the maximum length of an entity type name at 128.
 */
namespace BriroRex.Security.Core.Abstractions.Constraints
{
    public class EntityTypeConstraints
    {
        public const int MaxNameLength = 128;
    }
}
