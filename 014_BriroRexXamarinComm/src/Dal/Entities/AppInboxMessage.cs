using SQLite;
using System;

namespace BriroRex.Xamarin.Comm.Dal.Entities
{
    /// <summary>
    /// Local inbox row, with the server id as primary key; ViewedAt is null until the message is
    /// read.
    /// </summary>
    public class AppInboxMessage
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string Title { get; set; }

        public string Body { get; set; }

        public int? PageIdentifier { get; set; }

        public string PagePrefix { get; set; }

        public DateTime? ViewedAt { get; set; }

        public string VisibleFromFormatted { get; set; }
    }
}
