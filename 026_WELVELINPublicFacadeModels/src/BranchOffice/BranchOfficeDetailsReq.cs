/*
 * Request model that identifies the branch office whose details are wanted by its integer Id
 * alone.
 */
using WELVELIN.Common.Core.Abstractions;
using Newtonsoft.Json;

namespace WELVELIN.Public.Facade.Models.BranchOffice
{
    /// <summary>
    /// Details request.
    /// </summary>
    public class BranchOfficeDetailsReq
    {
        public int Id { get; set; }
    }
}
