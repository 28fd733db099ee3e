/*
 * Forum category list entry with its nested subcategories. Each subcategory is serialized with its
 * title, short description, icon URL and relative URL.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.ForumCategory
{
    public class ForumCategoryGetListResItem
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public IEnumerable<SubcategoryDto> Subcategories { get; set; }

        public class SubcategoryDto
        {
            public int Id { get; set; }

            public string Title { get; set; }

            public string ShortDescription { get; set; }

            public string IconUrl { get; set; }

            public string RelativeUrl { get; set; }

            /// <summary>
            /// The stored icon file name stays server-side; only IconUrl reaches the client.
            /// </summary>
            [JsonIgnore]
            public string IconGeneratedFileName { get; set; }
        }
    }
}
