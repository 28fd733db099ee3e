using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Core.Abstractions.Enumerations;

/// <summary>
/// No explicit values, so numbers follow declaration order from Detached at 0; reordering changes
/// them.
/// </summary>
public enum DbEntityState
{
    /// <summary>
    /// The entity is not being tracked by the context. An entity is in this state immediately after it is created with the new operator.
    /// </summary>
    [SelectIgnore]
    Detached,

    /// <summary>
    /// The entity is being tracked by the context and exists in the database, and its property values have not changed from the values in the database.
    /// </summary>
    [SelectIgnore]
    Unchanged,

    /// <summary>
    /// The entity is being tracked by the context and exists in the database, but has been marked for deletion.
    /// </summary>
    Deleted,

    /// <summary>
    /// The entity is being tracked by the context and exists in the database, but some or all of its property values have been modified.
    /// </summary>
    Modified,

    /// <summary>
    /// The entity is being tracked by the context but does not yet exist in the database.
    /// </summary>
    Added
}
