/*
 * Registration result holding a token string and an optional ExpiresIn value.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectMember
{
    public class ConnectMemberRegisterRes
    {
        public string Token { get; set; }

        public long? ExpiresIn { get; set; }
    }
}
