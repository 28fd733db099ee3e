/*
 * Length limits for surveys: the name, introductory text and appreciation text each have a minimum
 * and a maximum. The preconditions text has only a maximum of 200.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class SurveyConstraints
    {
        public const int MinNameLength = 3;
        public const int MaxNameLength = 100;

        public const int MinIntroductoryTextLength = 10;
        public const int MaxIntroductoryTextLength = 2000;

        public const int MinAppreciationTextLength = 10;
        public const int MaxAppreciationTextLength = 2000;

        public const int MaxPreconditionsTextLength = 200;
    }
}
