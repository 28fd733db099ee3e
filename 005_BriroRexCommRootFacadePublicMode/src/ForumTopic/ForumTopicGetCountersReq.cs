/*
 * Request for topic counters by a required Id, nullable so that an omitted value fails.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicGetCountersReq
    {
        [Required]
        public int? Id { get; set; }
    }
}
