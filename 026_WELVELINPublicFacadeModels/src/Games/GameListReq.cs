/*
 * Request for the game list, optionally tied to one branch office.
 */
namespace WELVELIN.Public.Facade.Models.Games
{
    public class GameListReq
    {
        #region Public Properties

        public int? BranchOfficeId { get; set; }

        #endregion
    }
}
