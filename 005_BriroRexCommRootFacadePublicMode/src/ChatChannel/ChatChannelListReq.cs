/*
 * Request for a channel list, filtered by an optional search term and chat type, with a requested
 * number of channels.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using System;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ChatChannel
{
    public class ChatChannelListReq
    {
        /// <summary>
        /// Validation fails when the term is longer than 50 characters.
        /// </summary>
        [MaxLength(50)]
        public string SearchTerm { get; set; }

        public ChatType? Type { get; set; }

        public int NumberOfChannels { get; set; }
    }
}
