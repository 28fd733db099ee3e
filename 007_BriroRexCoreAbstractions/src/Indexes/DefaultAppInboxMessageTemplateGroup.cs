/*
 * nameof makes each value equal its name, so App is "App".
 */
namespace BriroRex.Core.Abstractions.Indexes;

public class DefaultAppInboxMessageTemplateGroup : INameIndex
{
    public const string App = nameof(App);
    public const string Comm = nameof(Comm);
}
