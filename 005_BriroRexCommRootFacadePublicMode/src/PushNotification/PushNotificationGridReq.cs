/*
 * Adds nothing to the grid pagination options; it only gives the notification grid request its own
 * type.
 */
using BriroRex.Core.Abstractions.Grid;

namespace BriroRex.Comm.Root.Facade.Public.Models.PushNotification
{
    public class PushNotificationGridReq : GridPaginationOptions
    {
    }
}
