/*
 * Top-level HTML template groups, one for each template kind plus exports. nameof makes each value
 * equal its name, so EmailTemplates is "EmailTemplates".
 */
namespace BriroRex.Core.Abstractions.Indexes;

public class DefaultHtmlTemplateGroup : INameIndex
{
    public const string EmailTemplates = nameof(EmailTemplates);
    public const string PushNotificationTemplates = nameof(PushNotificationTemplates);
    public const string SmsMessageTemplates = nameof(SmsMessageTemplates);
    public const string AppInboxMessageTemplates = nameof(AppInboxMessageTemplates);
    public const string Exports = nameof(Exports);
}
