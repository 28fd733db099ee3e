/*
 * Names the four default mobile app button styles; the stored values are PascalCase strings, not
 * the uppercase field names.
 */
using BriroRex.Core.Abstractions.Indexes;

namespace BriroRex.Comm.Root.Core.Abstractions.Indexes
{
    public class DefaultMobileAppStyle : INameIndex
    {
        public const string BUTTON_DEFAULT = "ButtonDefault";
        public const string BUTTON_PRIMARY = "ButtonPrimary";
        public const string BUTTON_ACCENT = "ButtonAccent";
        public const string BUTTON_WARN = "ButtonWarn";
    }
}
