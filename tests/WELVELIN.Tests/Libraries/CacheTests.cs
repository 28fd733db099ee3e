/*
 * Tests the typed get and set helpers and the timestamp helpers on IDistributedCache and
 * IMemoryCache. The in-memory implementations are used, so no external cache server is involved.
 */
using Microsoft.Extensions.Caching.Distributed;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using System;
using System.Threading.Tasks;
using Xunit;

namespace WELVELIN.Tests.Libraries
{
    /// <summary>
    /// Typed values and timestamps through the distributed and memory cache helpers.
    /// </summary>
    public class CacheTests
    {
        private class Entry
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }

        [Fact]
        public async Task DistributedCache_RoundTripsValuesAndTimestamps()
        {
            IDistributedCache cache = new MemoryDistributedCache(Options.Create(new MemoryDistributedCacheOptions()));

            await cache.SetAsync("entry", new Entry { Id = 7, Name = "Sarajevo" });
            cache.Set("number", 42);
            var entry = await cache.GetAsync<Entry>("entry");

            Assert.Equal((7, "Sarajevo"), (entry.Id, entry.Name));
            Assert.Equal(42, cache.Get<int>("number"));
            // A missing key gives null rather than throwing.
            Assert.Null(await cache.GetAsync<Entry>("missing"));

            // Readings taken before and after setting bound the stored time, so it must fall
            // between them.
            var before = DateTime.Now;
            await cache.SetTimestampAsync("stamp");
            Assert.InRange((await cache.GetTimestampAsync("stamp")).Value, before, DateTime.Now);
            Assert.Null(await cache.GetTimestampAsync("no-stamp"));
        }

        [Fact]
        public void MemoryCache_RoundTripsTimestamps_AndRejectsOtherText()
        {
            using var cache = new MemoryCache(Options.Create(new MemoryCacheOptions()));

            var before = DateTime.Now;
            cache.SetTimestamp("stamp");
            cache.Set("bad", "not a number");

            Assert.InRange(cache.GetTimestamp("stamp").Value, before, DateTime.Now);
            Assert.Null(cache.GetTimestamp("missing"));
            // Assert.Throws passes only for exactly System.Exception, so GetTimestamp must throw
            // that type for text that is not a timestamp.
            Assert.Throws<Exception>(() => cache.GetTimestamp("bad"));
        }
    }
}
