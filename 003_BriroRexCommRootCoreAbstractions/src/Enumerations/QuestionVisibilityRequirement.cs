/*
 * Byte-backed; AnyRuleSatisfied is 0, so a default value needs only one rule satisfied to show the
 * field.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum QuestionVisibilityRequirement : byte
    {
        /// <summary>
        /// いずれかの条件を満たす場合に、回答欄を表示する。
        /// </summary>
        AnyRuleSatisfied,

        /// <summary>
        /// すべての条件を満たす場合に、回答欄を表示する。
        /// </summary>
        AllRulesSatisfied
    }
}
