/*
 * Carries a contact message with the sender's names, the content and an optional phone and
 * category. Data annotations bound each length; for example, Content must be 10 to 2000
 * characters.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.InternalMessage
{
    public class InternalMessageCreateReq
    {
        [Required]
        [MaxLength(100)]
        public string FirstName { get; set; }

        [Required]
        [MaxLength(100)]
        public string LastName { get; set; }

        [Required]
        [MinLength(10)]
        [MaxLength(2000)]
        public string Content { get; set; }

        [MaxLength(30)]
        public string PhoneNumber { get; set; }

        public int? CategoryId { get; set; }

        /// <summary>
        /// JsonIgnore keeps both flags out of JSON binding, so they stay false unless server code
        /// sets them.
        /// </summary>
        [JsonIgnore]
        public bool BypassCategoryRequirement { get; set; }

        [JsonIgnore]
        public bool SilentMode { get; set; }
    }
}
