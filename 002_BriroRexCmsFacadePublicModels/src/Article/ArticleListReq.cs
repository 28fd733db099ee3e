/*
 * Filter request for an article list; paging comes from the GridPaginationOptions base, and this
 * class adds a search term, a date range and taxonomy values.
 */
using System;
using System.Collections.Generic;
using BriroRex.Cms.Facade.Public.Models.Taxonomy;
using BriroRex.Core.Abstractions.Grid;

namespace BriroRex.Cms.Facade.Public.Models.Article
{
	public class ArticleListReq : GridPaginationOptions
	{
        public string SearchTerm { get; set; }
        /// <summary>
        /// Both dates are nullable, so either end of the range can be left unset.
        /// </summary>
        public DateTime? VisibleFrom { get; set; }
        public DateTime? VisibleTo { get; set; }
        public IEnumerable<TaxonomyValueItemDto> TaxonomyValues { get; set; }
	}
}
