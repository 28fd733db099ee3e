namespace BriroRex.Core.Abstractions.Enumerations;

public enum AccessViolationSeverity
{
    /// <summary>
    /// E.g. missing permission in db for role that is fetched for access request
    /// </summary>
    Inconsistency = 0,

    /// <summary>
    /// Numeric values are explicit, so stored codes stay stable if members are reordered.
    /// </summary>
    Breach = 1,

    InternalCodeError = 2,

    /// <summary>
    /// E.g. missing seed for external account where access check is performed
    /// </summary>
    MissingSeed = 3
}
