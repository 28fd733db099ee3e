/*
 * One feature proposal grid row. The raw Created time is hidden from JSON. Clients get
 * CreatedFormatted, StatusLocalized, the Status enum and the vote count.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using Newtonsoft.Json;
using System;

namespace BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal
{
    public class FeatureProposalGridResItem
    {
        public int Id { get; set; }

        [JsonIgnore]
        public DateTimeOffset? Created { get; set; }

        public string Title { get; set; }

        public string CreatedFormatted { get; set; }

        public string StatusLocalized { get; set; }

        public int VotesCount { get; set; }

        public FeatureProposalStatus Status { get; set; }
    }
}
