/*
 * SQLite row for a cached news article keyed by Id; NewsRepository stores the server thumbnail URL
 * in ImageUrl and the VisibleFrom time in Published.
 */
using SQLite;
using System;

namespace BriroRex.Xamarin.Cms.Dal.Entities
{
    public class News
    {
        [PrimaryKey]
        public  int Id { get; set; }
        public string Name { get; set; }
        public string MobileContent { get; set; }
        public string WebUrl { get; set; }
        public string ShortDescription { get; set; }
        public string ImageUrl { get; set; }
        public DateTime Published { get; set; }
        public DateTime LastUpdated { get; set; }
    }
}
