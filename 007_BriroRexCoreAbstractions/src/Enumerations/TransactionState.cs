/*
 * Lifecycle states of a transaction, where zero, the default, is Undefined.
 */
namespace BriroRex.Core.Abstractions.Enumerations;

public enum TransactionState
{
    Undefined = 0,
    Started = 1,
    Commited = 2,
    RolledBack = 3
}
