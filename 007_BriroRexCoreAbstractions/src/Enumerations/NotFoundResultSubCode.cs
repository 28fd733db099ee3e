/*
 * Sub-codes that tell apart kinds of not-found results, with MissingContent as zero.
 */
namespace BriroRex.Core.Abstractions.Enumerations;

public enum NotFoundResultSubCode
{
    MissingContent = 0,
    MissingTranslation = 1,
    UnreferencedContent = 2
}
