/*
 * The Token pattern matches exactly five characters, each an uppercase ASCII letter or a digit,
 * such as "AB12C".
 */
namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class AppRegex
    {
        public const string Token = "^([A-Z0-9]){5}$";
    }
}
