/*
 * Paged topic list query for a required subcategory. It takes an optional search term and optional
 * from and until dates. Nothing here checks that from precedes until.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Grid;
using System.ComponentModel.DataAnnotations;
using System;

namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicGetListReq : GridPaginationOptions
    {
        [Required]
        public int? SubcategoryId { get; set; }

        public string SearchTerm { get; set; }

        public DateTime? SearchFromDate { get; set; }

        public DateTime? SearchUntilDate { get; set; }
    }
}
