/*
 * Submits answers to a survey as groups of questions. Each question carries whichever answer
 * fields fit it: a rating, free text of up to 2000 characters, one choice, several choice ids or a
 * decimal quantity.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.Survey
{
    public class SurveyCompleteReq
    {
        public int Id { get; set; }
        public IEnumerable<QuestionGroup> QuestionGroups { get; set; }
        public class QuestionGroup
        {
            public int Id { get; set; }
            public IEnumerable<Question> Questions { get; set; }
        }

        public class Question
        {
            public int Id { get; set; }
            public int? Rating { get; set; }
            [MaxLength(2000)]
            public string FreeInput { get; set; }
            public int? ChoiceId { get; set; }
            public IEnumerable<int> ChoiceIds { get; set; }

            public decimal? Quantity { get; set; }
        }
    }
}
