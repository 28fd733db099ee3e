/*
 * Request for one game by Id. BranchOfficeId is JsonIgnore, so it is never read from or written to
 * JSON.
 */
using Newtonsoft.Json;

namespace WELVELIN.Public.Facade.Models.Games
{
    public class GameDetailsReq
    {
        #region Public Properties

        public int Id { get; set; }

        [JsonIgnore]
        public int? BranchOfficeId { get; set; }

        #endregion
    }
}
