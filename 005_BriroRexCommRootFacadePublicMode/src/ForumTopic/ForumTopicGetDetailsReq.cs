/*
 * Request for topic details by a required, nullable Id.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicGetDetailsReq
    {
        [Required]
        public int? Id { get; set; }
    }
}
