/*
 * Topic creation request: the inherited title, short description and content, plus a required,
 * nullable subcategory id.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicCreateReq : ForumTopicCreateUpdateReq
    {
        [Required]
        public int? SubcategoryId { get; set; }
    }
}
