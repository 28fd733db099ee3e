/*
 * Caps an organization location name at 200 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class OrganizationLocationConstraints
    {
        public const int MaxNameLength = 200;
    }
}
