/*
 * Length bounds for a branch office attribute identifier, from 4 to 50 characters; the class holds
 * only these constants.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class BranchOfficeAttributeConstraints
    {
        public const int MinIdentifierLength = 4;
        public const int MaxIdentifierLength = 50;

        public BranchOfficeAttributeConstraints()
        {
        }
    }
}
