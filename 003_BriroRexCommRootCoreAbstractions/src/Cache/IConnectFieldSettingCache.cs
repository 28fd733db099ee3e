/*
 * Declares the Connect field setting cache: Load takes a set of entries, reads go by numeric Id or
 * by ConnectField, and UpdateEntryAsync replaces one entry.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    /// <summary>
    /// Connect フィールド設定情報のキャッシュへのアクセスを提供するインターフェイスを定義する。
    /// </summary>
    public interface IConnectFieldSettingCache
    {
        void Load(IEnumerable<Cache.ConnectFieldSettingCacheEntry> entries);
        Task<Cache.ConnectFieldSettingCacheEntry> GetEntryAsync(int id);
        /// <summary>
        /// Overload keyed by field, so callers don't need the entry's Id.
        /// </summary>
        Task<ConnectFieldSettingCacheEntry> GetEntryAsync(ConnectField field);
        Task UpdateEntryAsync(Cache.ConnectFieldSettingCacheEntry entry);
    }
}
