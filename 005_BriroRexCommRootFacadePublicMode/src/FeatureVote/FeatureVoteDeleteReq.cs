/*
 * Request removing a feature vote by a required, nullable Id.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.FeatureVote
{
    public class FeatureVoteDeleteReq
    {
        [Required]
        public int? Id { get; set; }
    }
}
