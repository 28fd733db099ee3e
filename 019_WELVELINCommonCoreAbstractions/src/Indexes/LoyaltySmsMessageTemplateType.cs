/*
 * Loyalty SMS template types; only the two gender-specific birthday notices are defined.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Resources;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class LoyaltySmsMessageTemplateType : INameIndex
    {
        public const string BirthdayFemaleNotice = "BirthdayFemaleNotice";
        public const string BirthdayMaleNotice = "BirthdayMaleNotice";
    }
}
