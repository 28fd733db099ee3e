/*
 * Response saying whether registering is allowed for the checked Id.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMember
{
    public class ConnectMemberCheckAccessRes
    {
        public bool IsRegisteringAllowed { get; set; }
    }
}
