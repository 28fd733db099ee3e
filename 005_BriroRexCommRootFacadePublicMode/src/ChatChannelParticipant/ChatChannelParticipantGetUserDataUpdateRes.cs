/*
 * Response carrying the participant's chat user name.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant
{
    public class ChatChannelParticipantGetUserDataUpdateRes
    {
        public string UserName { get; set; }
    }
}
