namespace BriroRex.Core.Abstractions.Enumerations;

public enum OrderDirection
{
    /// <summary>
    /// Implicit values: Up 0, Down 1, None 2.
    /// </summary>
    Up,
    Down,
    None /* No ordering by identifier is performed on API level, to be resolved by db queries */
}
