/*
 * Request to delete a connect member, identified by its Id.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.ConnectMember;

public class ConnectMemberDeleteReq
{
    #region Properties

    public int Id { get; set; }

    #endregion
}
