/*
 * Fields shared by topic create and update. All are required, with title up to 200, short
 * description up to 120 and content up to 4000 characters.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicCreateUpdateReq
    {
        [Required]
        [MaxLength(200)]
        public string Title { get; set; }

        [Required]
        [MaxLength(120)]
        public string ShortDescription { get; set; }

        [Required]
        [MaxLength(4000)]
        public string Content { get; set; }

    }
}
