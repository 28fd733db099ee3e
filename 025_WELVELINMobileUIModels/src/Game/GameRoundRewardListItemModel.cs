/*
 * Holds the name and quantity of one reward shown under a game round.
 */
namespace WELVELIN.Mobile.UI.Models.Game
{
    public class GameRoundRewardListItemModel
    {
        public string Name { get; set; }
        public int Quantity { get; set; }
    }
}
