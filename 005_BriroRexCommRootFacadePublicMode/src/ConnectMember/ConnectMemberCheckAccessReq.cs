/*
 * Request carrying the Id whose registration access is checked.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMember
{
    public class ConnectMemberCheckAccessReq
    {
        public int Id { get; set; }
    }
}
