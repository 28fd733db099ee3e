namespace BriroRex.Core.Abstractions.Select;

/// <summary>
/// One choice of a select result: its id and display name. Named result items derive from it.
/// </summary>
public class SelectItem
{
    public int Id { get; set; }
    public string Name { get; set; }
}
