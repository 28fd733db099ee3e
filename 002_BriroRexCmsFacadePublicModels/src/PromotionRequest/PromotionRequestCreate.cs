/*
 * Validated input for creating a promotion request. The response returns the new Id.
 */
namespace BriroRex.Cms.Facade.Public.Models.PromotionRequest
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class PromotionRequestCreateReq
    {
        public int? PromotionId { get; set; }

        /// <summary>
        /// Both names are required and must be 2 to 100 characters long.
        /// </summary>
        [Required]
        [MinLength(2)]
        [MaxLength(100)]
        public string FirstName { get; set; }

        [Required]
        [MinLength(2)]
        [MaxLength(100)]
        public string LastName { get; set; }

        public DateTimeOffset? From { get; set; }

        public DateTimeOffset? Until { get; set; }

        /// <summary>
        /// Quantity must be present and between 1 and 1000, so 0 or 1001 fails validation.
        /// </summary>
        [Required]
        [Range(1, 1000)]
        public int? Quantity { get; set; }

        /// <summary>
        /// Message may be null, since MinLength passes null, but a given message must be 5 to 2000
        /// characters.
        /// </summary>
        [MinLength(5)]
        [MaxLength(2000)]
        public string Message { get; set; }
    }

    public class PromotionRequestCreateRes
    {
        public int Id { get; set; }
    }
}
