namespace BriroRex.Core.Abstractions.Validator;

/// <summary>
/// No validator lives here yet; request models import this namespace, and C# resolves an
/// import only for a namespace that holds a type.
/// </summary>
internal static class ValidatorNamespace
{
}
