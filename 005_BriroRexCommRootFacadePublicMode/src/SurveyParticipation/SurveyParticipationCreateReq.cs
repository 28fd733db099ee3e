/*
 * Records answers for the survey in SurveyId. Each answer must name its question and may hold a
 * rating, a quantity, text of up to 2000 characters and choice links.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.SurveyParticipation
{
    public class SurveyParticipationCreateReq
    {
        public int SurveyId { get; set; }
        public IEnumerable<AnswerDto> Answers { get; set; }

        public class AnswerDto
        {
            [Required]
            public int? QuestionId { get; set; }
            public int? Rating { get; set; }

            public decimal? Quantity { get; set; }

            [MaxLength(2000)]
            public string Text { get; set; }
            public IEnumerable<ChoiceLinkDto> ChoiceLinks { get; set; }

            /// <summary>
            /// Selected choice: ChoiceId is required, and the optional explanation is at most 1000
            /// characters.
            /// </summary>
            public class ChoiceLinkDto
            {
                [Required]
                public int? ChoiceId { get; set; }

                [MaxLength(1000)]
                public string Explanation { get; set; }
            }
        }
    }
}
