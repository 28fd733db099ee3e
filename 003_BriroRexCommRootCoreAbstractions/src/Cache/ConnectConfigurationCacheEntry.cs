/*
 * Carries the cached Connect registration mode; the Connect configuration cache holds one such
 * entry, not a collection.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    /// <summary>
    /// Connect サービスモジュールの設定のキャッシュのエントリを表わすモデルを定義する。
    /// </summary>
    public class ConnectConfigurationCacheEntry
    {
        public ConnectRegistrationMode RegistrationMode { get; set; }
    }
}
