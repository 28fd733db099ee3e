namespace BriroRex.Core.Abstractions.Indexes;

/// <summary>
/// Marks a class whose public constants form an index of names (templates, policies, containers);
/// the constants are read by reflection, so the interface has no members.
/// </summary>
public interface INameIndex
{
}
