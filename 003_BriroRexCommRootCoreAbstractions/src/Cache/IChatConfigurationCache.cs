/*
 * Declares the chat settings cache: Load takes a whole set of entries, such as
 * IChatConfigurationCacheEntryProvider.GetAll returns, and later calls read or replace single
 * entries.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    /// <summary>
    /// Chat 設定情報のキャッシュへのアクセスを提供するインターフェイスを定義する。
    /// </summary>
    public interface IChatConfigurationCache
    {
        void Load(IEnumerable<Cache.ChatConfigurationCacheEntry> entries);
        /// <summary>
        /// referenceId may be null.
        /// </summary>
        Task<Cache.ChatConfigurationCacheEntry> GetEntryAsync(int hostId, int? referenceId);
        Task UpdateEntryAsync(Cache.ChatConfigurationCacheEntry entry);
    }
}
