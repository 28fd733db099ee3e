/*
 * Read-only view of an assignment: a location id and a branch office id, both nullable, so either
 * or both may be unset.
 */
using WELVELIN.Common.Core.Abstractions.Enumerations;

namespace WELVELIN.Common.Core.Abstractions.Contracts
{
    public interface IAssignmentInformation
    {
        public int? AssignedToLocationId { get; }
        public int? AssignedToBranchOfficeId { get; }
    }
}
