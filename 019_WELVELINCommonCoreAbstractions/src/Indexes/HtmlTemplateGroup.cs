/*
 * HTML template group names; FinancialDocuments is the only group.
 */
namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class HtmlTemplateGroup
    {
        public const string FinancialDocuments = "FinancialDocuments";
    }
}
