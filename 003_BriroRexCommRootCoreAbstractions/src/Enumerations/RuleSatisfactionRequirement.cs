/*
 * Byte-backed; AnyConditionSatisfied is 0, so a default value counts a rule as met when one
 * condition holds.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum RuleSatisfactionRequirement : byte
    {
        /// <summary>
        /// いずれかの条件を満たす場合に満足しているとみなす。
        /// </summary>
        AnyConditionSatisfied,

        /// <summary>
        /// すべての条件を満たす場合に満足しているとみなす。
        /// </summary>
        AllConditionsSatisfied
    }
}
