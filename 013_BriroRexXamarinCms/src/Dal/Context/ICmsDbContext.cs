/*
 * Extends the shared database context with queryable SQLite tables for news and FAQ rows.
 */
using BriroRex.Xamarin.Cms.Dal.Entities;
using BriroRex.Xamarin.Dal.Context;
using SQLite;

namespace BriroRex.Xamarin.Cms.Dal.Context
{
    public interface ICmsDbContext : IDbContext
    {
        AsyncTableQuery<News> News { get; }
        AsyncTableQuery<Faq> Faqs { get; }
    }
}
