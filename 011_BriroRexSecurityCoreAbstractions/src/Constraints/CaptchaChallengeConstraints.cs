/*
 * Sets an upper bound of 32 characters for a captcha challenge solution.
 */
namespace BriroRex.Security.Core.Abstractions.Constraints
{
    public class CaptchaChallengeConstraints
    {
        public const int MaxSolutionLength = 32;
    }
}
