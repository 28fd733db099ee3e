/*
 * Upper length bound for a localized URL, as a compile-time constant.
 */
namespace BriroRex.I18n.Core.Abstractions.Constraints
{
    public class LocalizedUriConstraints
    {
        public const int MaxUrlLength = 1024;
    }
}
