namespace BriroRex.Core.Abstractions.IoC;

public enum ServiceLifetimeScope
{
    /// <summary>
    /// Transient is the zero default.
    /// </summary>
    Transient = 0,
    Singleton = 1,
    Scoped = 2
}
