/*
 * SQLite row for a stored FAQ entry keyed by Id, with a nullable Order that entries may leave
 * empty.
 */
using SQLite;
using System;

namespace BriroRex.Xamarin.Cms.Dal.Entities
{
    public class Faq
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string Answer { get; set; }

        public string Question { get; set; }

        public int? Order { get; set; }

        public DateTime LastUpdated { get; set; }
    }
}
