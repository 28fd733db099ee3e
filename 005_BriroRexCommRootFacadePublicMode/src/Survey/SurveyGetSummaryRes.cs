/*
 * Summarizes answers per survey and question, with each choice inheriting the distribution chart
 * data point fields. The response and each question carry a Hash string. Choice Id is JsonIgnore,
 * so a choice is serialized only through its inherited fields.
 */
using BriroRex.Core.Abstractions.Statistics;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Facade.Public.Models.Survey
{
    public class SurveyGetSummaryRes
    {
        public IEnumerable<SurveyDto> Surveys { get; set; }
        public string Hash { get; set; }

        public class SurveyDto
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public IEnumerable<QuestionDto> Questions { get; set; }

            public class QuestionDto
            {
                public int Id { get; set; }
                public string Text { get; set; }
                public string Hash { get; set; }
                public IEnumerable<ChoiceDto> Choices { get; set; }

                public class ChoiceDto : DistributionChartDataPoint
                {
                    [JsonIgnore]
                    public int Id { get; set; }
                }
            }
        }
    }
}
