using System.Collections.Generic;
using BriroRex.Comm.Root.Facade.Public.Models.ChatRoom;
using BriroRex.Xamarin.Forms.Models;

namespace BriroRex.Xamarin.Comm.Models.Chat
{
    /// <summary>
    /// Domain Model, used for various Method Calls, which involve creating a Chat Channel
    /// </summary>
    public class ChatRoomCreateResModel : ChatRoomCreateRes, IBaseResponseModel
    {
        /// <summary>
        /// Model-level errors; null when the response sets none.
        /// </summary>
        public IEnumerable<string> ModelErrors { get; set; }

        /// <summary>
        /// Per-property validation errors; null when the response sets none.
        /// </summary>
        public IEnumerable<PropertyValidationError> PropertyErrors { get; set; }
    }
}
