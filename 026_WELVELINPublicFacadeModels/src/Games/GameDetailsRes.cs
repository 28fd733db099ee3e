/*
 * Response model for one game, with its rounds and each round's rewards nested inside. Start and
 * end dates, the amount needed for the next multiplier, Ratio and the stored cover file name are
 * JsonIgnore. The JSON carries formatted strings in place of the dates and that amount, while
 * Ratio has no serialized counterpart at all.
 */
using WELVELIN.Common.Core.Abstractions.Enumerations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace WELVELIN.Public.Facade.Models.Games
{
    public class GameDetailsRes
    {
        #region Public Properties

        public int Id { get; set; }

        public GameType Type { get; set; }

        public string Name { get; set; }

        public string CoverImageUrl { get; set; }

        public string RulesUrl { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Multiplier and Amount are nullable, so a game may come without either.
        /// </summary>
        public int? Multiplier { get; set; }

        public decimal? Amount { get; set; }

        public string AmountFormatted { get; set; }

        public string AmountNeededForNextMultiplierFormatted { get; set; }

        public List<GameRound> GameRounds { get; set; }

        public string StartsAtFormatted { get; set; }

        public string EndsAtFormatted { get; set; }
        
        /// <summary>
        /// The decimal value behind AmountNeededForNextMultiplierFormatted, kept out of the JSON.
        /// </summary>
        [JsonIgnore]
        public decimal AmountNeededForNextMultiplier { get; set; }
        
        [JsonIgnore]
        public decimal? Ratio { get; set; }

        [JsonIgnore]
        public DateTimeOffset StartsAt { get; set; }

        [JsonIgnore]
        public DateTimeOffset EndsAt { get; set; }
        
        [JsonIgnore]
        public string CoverImageGeneratedFileName { get; set; }
        
        #endregion


        /// <summary>
        /// A round with its optional order, times and reward list. StartsAt and EndsAt are
        /// nullable, so a round may have no set time, and only the formatted strings are sent.
        /// </summary>
        public class GameRound
        {
            #region Public Properties

            public int? Order { get; set; }

            public string StartsAtFormatted { get; set; }

            public string EndsAtFormatted { get; set; }

            public List<Reward> Rewards { get; set; }
            
            [JsonIgnore]
            public DateTimeOffset? StartsAt { get; set; }

            [JsonIgnore]
            public DateTimeOffset? EndsAt { get; set; }
            
            #endregion
        }


        /// <summary>
        /// A named reward with an integer quantity.
        /// </summary>
        public class Reward
        {
            #region Public Properties
            
            public string Name { get; set; }
            
            public int Quantity { get; set; }
            
            #endregion
        }
    }
}
