/*
 * One survey row. The raw Completed, ValidFrom and ValidUntil timestamps are JsonIgnore, so
 * clients receive only their formatted strings, along with IsCompleted, the eligibility flags and
 * optional precondition text.
 */
using Newtonsoft.Json;
using System;

namespace BriroRex.Comm.Root.Facade.Public.Models.Survey
{
    public class SurveyListResItem
    {
        public int Id { get; set; }
        public string Name { get; set; }

        [JsonIgnore]
        public DateTimeOffset? Completed { get; set; }
        public bool IsCompleted { get; set; }
        [JsonIgnore]
        public DateTimeOffset ValidFrom { get; set; }
        [JsonIgnore]
        public DateTimeOffset? ValidUntil { get; set; }
        public string ValidFromFormatted { get; set; }
        public string ValidUntilFormatted { get; set; }
        public string CompletedFormatted { get; set; }
        public bool IsEligible { get; set; }
        public bool ShowPreconditions { get; set; }
        public string PreconditionsText { get; set; }
    }
}
