/*
 * How synchronization runs: Triggered at 0, or Periodic at 1.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum SynchronizationMode
    {
        Triggered = 0,
        Periodic = 1
    }
}
