/*
 * Formats date-time offsets as strings asynchronously in admin, short, long and full short
 * variants. Each variant has a non-nullable and a nullable overload. The method names match
 * HostCacheEntry's pattern properties, such as AdminDateTimePattern and FullShortDateTimePattern,
 * which hold the format strings of the same names.
 */
using System;
using System.Threading.Tasks;

namespace BriroRex.Core.Abstractions.Formatters;

public interface IDateTimeFormatter
{
    Task<string> ToAdminDateTimeAsync(DateTimeOffset dateTimeOffset);
    Task<string> ToAdminDateTimeAsync(DateTimeOffset? dateTimeOffset);
    Task<string> ToAdminDateAsync(DateTimeOffset dateTimeOffset);
    Task<string> ToAdminDateAsync(DateTimeOffset? dateTimeOffset);
    Task<string> ShortDateAsync(DateTimeOffset dateTimeOffset);
    Task<string> ShortDateAsync(DateTimeOffset? dateTimeOffset);
    Task<string> ShortTimeAsync(DateTimeOffset dateTimeOffset);
    Task<string> ShortTimeAsync(DateTimeOffset? dateTimeOffset);
    Task<string> LongDateAsync(DateTimeOffset dateTimeOffset);
    Task<string> LongDateAsync(DateTimeOffset? dateTimeOffset);
    Task<string> LongTimeAsync(DateTimeOffset dateTimeOffset);
    Task<string> LongTimeAsync(DateTimeOffset? dateTimeOffset);
    Task<string> FullShortDateTimeAsync(DateTimeOffset dateTimeOffset);
    Task<string> FullShortDateTimeAsync(DateTimeOffset? dateTimeOffset);
}
