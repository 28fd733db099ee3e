/*
 * Returns a survey ready to be filled in: intro and appreciation texts, completion state and
 * question groups. Each question carries its type, mandatory flag, optional maximum rating,
 * choices and rules. Each rule targets a question and lists conditions, and each condition pairs a
 * question id with a choice id.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using System;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Facade.Public.Models.Survey
{
    public class SurveyGetCompleteRes
    {
        public int Id { get; set; }
        public string IntroductoryText { get; set; }
        public string AppreciationText { get; set; }
        public bool IsCompleted { get; set; }
        public string CompletionDateFormatted { get; set; }

        public IEnumerable<QuestionGroup> QuestionGroups { get; set; }

        public class QuestionGroup
        {
            public int Id { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Nullable, so a group may have no explicit order.
            /// </summary>
            public int? Order { get; set; }
            public IEnumerable<Question> Questions { get; set; }
        }

        public class Question
        {
            public int Id { get; set; }
            public string Text { get; set; }
            public bool IsMandatory { get; set; }
            public QuestionType Type { get; set; }
            public int? MaxRatingValue { get; set; }
            public int? Order { get; set; }
            public IEnumerable<Choice> Choices { get; set; }
            public IEnumerable<Rule> Rules { get; set; }
        }

        public class Choice
        {
            public int Id { get; set; }
            public string Text { get; set; }
            public int? Order { get; set; }
        }

        /// <summary>
        /// Rule for the question in QuestionId, with conditions that each name a question and a
        /// choice.
        /// </summary>
        public class Rule
        {
            public int Id { get; set; }
            public int QuestionId { get; set; }
            public IEnumerable<Condition> Conditions { get; set; }
        }

        public class Condition
        {
            public int Id { get; set; }
            public int QuestionId { get; set; }
            public int ChoiceId { get; set; }
        }
    }
}
