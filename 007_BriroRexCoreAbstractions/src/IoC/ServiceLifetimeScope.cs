namespace BriroRex.Core.Abstractions.IoC;

public enum ServiceLifetimeScope
{
    /// <summary>
    /// InstancePerDependency (a new instance each time) is the zero default.
    /// </summary>
    InstancePerDependency = 0,
    SingleInstance = 1,
    InstancePerLifetimeScope = 2
}
