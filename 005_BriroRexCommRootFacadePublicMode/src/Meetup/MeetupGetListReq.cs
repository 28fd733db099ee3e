/*
 * Extends the grid pagination options with optional filters: a free-text term, a start date and
 * taxonomy values to match.
 */
using BriroRex.Cms.Facade.Public.Models.Taxonomy;
using BriroRex.Core.Abstractions.Grid;
using System;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Facade.Public.Models.Meetup
{
    public class MeetupGetListReq : GridPaginationOptions
    {
        public string SearchByTerm { get; set; }
        public DateTime? SearchByStartsAt { get; set; }
        public IEnumerable<TaxonomyValueItemDto> SearchByTaxonomyValues { get; set; }
    }
}
