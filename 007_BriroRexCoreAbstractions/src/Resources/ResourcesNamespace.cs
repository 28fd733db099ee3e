namespace BriroRex.Core.Abstractions.Resources;

/// <summary>
/// No shared resource lives here yet; index classes import this namespace, and C# resolves an
/// import only for a namespace that holds a type.
/// </summary>
internal static class ResourcesNamespace
{
}
