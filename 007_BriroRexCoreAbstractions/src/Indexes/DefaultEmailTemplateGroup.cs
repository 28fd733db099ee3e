/*
 * nameof makes each value equal its name, e.g. Security is "Security".
 */
namespace BriroRex.Core.Abstractions.Indexes;

public class DefaultEmailTemplateGroup : INameIndex
{
    public const string App = nameof(App);
    public const string Security = nameof(Security);
    public const string Comm = nameof(Comm);
}
