/*
 * One participant in a channel's list: display name plus administrator, mute and visibility flags,
 * all serialized.
 */
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant
{
    public class ChatChannelParticipantListResItem
    {
        public string DisplayName { get; set; }

        public bool IsAdministrator { get; set; }

        public bool IsMuted { get; set; }

        public bool IsVisible { get; set; }
    }
}
