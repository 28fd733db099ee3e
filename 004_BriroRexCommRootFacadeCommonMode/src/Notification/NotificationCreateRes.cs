/*
 * Result of creating a notification, carrying its new Id.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.Notification;

public class NotificationCreateRes
{
    #region Properties

    public int Id { get; set; }

    #endregion
}
