/*
 * Result of creating an app inbox message, returning its new integer Id.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.AppInboxMessage;

public class AppInboxMessageCreateRes
{
    #region Properties

    public int Id { get; set; }

    #endregion
}
