/*
 * Upper length limits for FAQ question and answer text; no minimums are set here.
 */
namespace BriroRex.Customization.Root.Core.Abstractions.Constraints
{
    public class FaqConstraints
    {
        public const int MaxQuestionLength = 500;
        public const int MaxAnswerLength = 6000;
    }
}
