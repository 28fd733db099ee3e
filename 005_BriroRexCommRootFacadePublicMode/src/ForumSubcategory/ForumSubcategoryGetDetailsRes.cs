/*
 * Subcategory details with its title, short description, icon URL and relative URL.
 */
using Newtonsoft.Json;


namespace BriroRex.Comm.Root.Facade.Public.Models.ForumSubcategory
{
    public class ForumSubcategoryGetDetailsRes
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public string ShortDescription { get; set; }

        public string IconUrl { get; set; }

        public string RelativeUrl { get; set; }

        /// <summary>
        /// The icon file name is marked JsonIgnore, so only IconUrl is exposed to clients.
        /// </summary>
        [JsonIgnore]
        public string IconGeneratedFileName { get; set; }
    }
}
