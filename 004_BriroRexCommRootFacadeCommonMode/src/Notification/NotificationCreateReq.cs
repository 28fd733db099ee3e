/*
 * Request to create a notification: every shared create-and-update field and validation rule from
 * the base class, plus an optional source and an optional automatic type Id.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Common.Models.Notification;

public class NotificationCreateReq : NotificationCreateUpdateBaseReq
{
    #region Properties

    public NotificationSource? Source { get; set; }
    public int? AutomaticTypeId { get; set; }

    #endregion
}
