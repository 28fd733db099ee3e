/*
 * Response holding the direct channel id as an integer.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Http;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelGetDirectRes
    {
        public int Id { get; set; }
    }
}
