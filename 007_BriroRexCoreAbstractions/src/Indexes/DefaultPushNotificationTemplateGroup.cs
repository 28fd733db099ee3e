/*
 * nameof makes each value equal its name, so Comm is "Comm".
 */
namespace BriroRex.Core.Abstractions.Indexes;

public class DefaultPushNotificationTemplateGroup : INameIndex
{
    public const string App = nameof(App);
    public const string Comm = nameof(Comm);
}
