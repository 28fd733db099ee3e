/*
 * Declares a cache for one Connect settings entry: Load takes it synchronously, GetEntryAsync
 * returns it without a key, UpdateEntryAsync replaces it.
 */
using System.Threading.Tasks;

namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    /// <summary>
    /// Connect サービスモジュールの設定情報のキャッシュへのアクセスを提供するインターフェイスを定義する。
    /// </summary>
    public interface IConnectConfigurationCache
    {
        void Load(ConnectConfigurationCacheEntry entry);

        Task<ConnectConfigurationCacheEntry> GetEntryAsync();

        Task UpdateEntryAsync(ConnectConfigurationCacheEntry entry);
    }
}
