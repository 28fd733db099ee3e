/*
 * Maps one game round from the game details response into a display row. Its optional order
 * becomes a Roman-numeral string, and each reward is copied into a GameRoundRewardListItemModel in
 * source order.
 */
using WELVELIN.Mobile.Core.Extensions;
using static WELVELIN.Public.Facade.Models.Games.GameDetailsRes;
using System.Collections.ObjectModel;
using System.Linq;

namespace WELVELIN.Mobile.UI.Models.Game
{
    public class GameRoundListItemModel
    {
        public GameRoundListItemModel(GameRound gameRound)
        {
            // A null round returns early, leaving Rewards and all the strings null for the view.
            if (gameRound is null)
            {
                return;
            }

            Rewards = new ObservableCollection<GameRoundRewardListItemModel>();
            // A missing order stays null rather than being converted.
            OrderRomanNumberValue = gameRound.Order.HasValue ? gameRound.Order.Value.ToRomanNumber() : null;
            StartsAtFormatted = gameRound.StartsAtFormatted;
            EndsAtFormatted = gameRound.EndsAtFormatted;

            // A null or empty reward list leaves Rewards as an empty collection.
            if (gameRound.Rewards is not null && gameRound.Rewards.Any())
            {
                foreach (var reward in gameRound.Rewards)
                {
                    Rewards.Add(new GameRoundRewardListItemModel
                    {
                        Name = reward.Name,
                        Quantity = reward.Quantity
                    });
                }
            }
        }

        public string OrderRomanNumberValue { get; set; }
        public string StartsAtFormatted { get; set; }
        public string EndsAtFormatted { get; set; }
        public ObservableCollection<GameRoundRewardListItemModel> Rewards { get; set; }
    }
}
