/*
 * A policy group known by a string identifier.
 */
namespace BriroRex.Core.Abstractions.Security;

public interface IPolicyGroup
{
    string Identifier { get; }
}
