/*
 * Select-list item for connect interests that adds nothing to the inherited SelectItem.
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Comm.Root.Facade.Public.Models.ConnectInterest
{
    public class ConnectInterestGetSelectResItem : SelectItem
    {
    }
}
