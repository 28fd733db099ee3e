/*
 * Feature proposal details sent to a client. The creation time and author id stay server-side
 * through JsonIgnore. A preformatted date and a localized status are serialized in their place.
 */
using Newtonsoft.Json;
using System;
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal
{
    public class FeatureProposalGetDetailsRes
    {
        public int Id { get; set; }

        [JsonIgnore]
        public DateTimeOffset? Created { get; set; }

        [JsonIgnore]
        public int IdentityId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string CreatedFormatted { get; set; }

        public string StatusLocalized { get; set; }

        public int VotesCount { get; set; }

        /// <summary>
        /// The vote id is nullable, so details can be returned without any vote id.
        /// </summary>
        public int? FeatureVoteId { get; set; }

        public FeatureProposalStatus Status { get; set; }

        public string DeclineExplanation { get; set; }

        public bool IsVotingAllowed { get; set; }
    }
}
