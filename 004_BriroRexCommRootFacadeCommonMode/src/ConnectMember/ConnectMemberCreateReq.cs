/*
 * Request to create a connect member for an identity, with an optional list of interest Ids.
 */
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Facade.Common.Models.ConnectMember;

public class ConnectMemberCreateReq
{
    #region Properties

    public int IdentityId { get; set; }
    public IEnumerable<int>? InterestIds { get; set; }

    #endregion
}
