/*
 * Only member is 1, so a zero default matches no named provider.
 */
namespace BriroRex.Core.Abstractions.Enumerations;
public enum WellKnownSmsServiceProvider
{
    InfobipOmni = 1
}
