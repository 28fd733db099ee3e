/*
 * Response with the participant's mute notifications setting for the channel.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant
{
    public class ChatChannelParticipantGetSettingsUpdateRes
    {
        public bool MuteNotificationsForChannel { get; set; }
    }
}
