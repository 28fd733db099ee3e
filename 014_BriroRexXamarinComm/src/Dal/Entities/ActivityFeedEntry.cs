using SQLite;

namespace BriroRex.Xamarin.Comm.Dal.Entities
{
    /// <summary>
    /// Local activity feed row, with the server id as primary key; EntityId refers to the entity
    /// that ActivityType names.
    /// </summary>
    public class ActivityFeedEntry
    {
        [PrimaryKey]
        public int Id { get; set; }

        public string ActivityType { get; set; }

        public int EntityId { get; set; }
    }
}
