using System.Collections.Generic;

namespace BriroRex.Xamarin.Forms.Helpers
{
    /// <summary>
    /// One page of items and the total count of all pages.
    /// </summary>
    public class PaginationModel<T>
    {
        public int TotalCount { get; set; }

        public IEnumerable<T> Items { get; set; }
    }
}
