/*
 * Response with no properties; Newtonsoft.Json writes it as an empty object.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelGetDetailsRes
    {
    }
}
