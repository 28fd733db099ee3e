/*
 * Single group constant, where nameof makes App equal "App".
 */
namespace BriroRex.Core.Abstractions.Indexes;

public class DefaultSmsMessageTemplateGroup : INameIndex
{
    public const string App = nameof(App);
}
