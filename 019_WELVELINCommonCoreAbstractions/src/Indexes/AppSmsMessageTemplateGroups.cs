/*
 * Defines only one SMS template group, Loyalty.
 */
namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class AppSmsMessageTemplateGroups
    {
        public const string Loyalty = "Loyalty";
    }
}
