/*
 * Two registration modes, cached through ConnectConfigurationCacheEntry.RegistrationMode.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Connect の登録のモードを表す列挙型。
    /// </summary>
    public enum ConnectRegistrationMode : byte
    {
        Standard,
        Custom
    }
}
