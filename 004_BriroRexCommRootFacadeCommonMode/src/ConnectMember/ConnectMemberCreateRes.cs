/*
 * Result of creating a connect member, carrying its new Id.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.ConnectMember;

public class ConnectMemberCreateRes
{
    #region Properties

    public int Id { get; set; }

    #endregion
}
