/*
 * Formats instants as strings for the current session's host. Each method resolves the session
 * through SessionContextResolver, converts the value to the host's TimeZoneId with ToTimeZone,
 * then applies one of the host's patterns: admin date, admin date-time, short or long date and
 * time, or full short date-time. Every format has a nullable overload that returns null for a
 * missing value and otherwise delegates to the non-nullable one, so the session is resolved only
 * once per call.
 */
using System;
using System.Threading.Tasks;

using BriroRex.Core.Abstractions.Formatters;
using BriroRex.Core.Contexts;

namespace BriroRex.Core.Formatters
{
    public class DefaultDateTimeFormatter : IDateTimeFormatter
    {
        /// <summary>
        /// Filled by property injection, not by the constructor: AutofacServiceRegistry registers
        /// types with PropertiesAutowired. It must be set before any method runs, because every
        /// formatting path dereferences it.
        /// </summary>
        public ISessionContextResolver SessionContextResolver { get; set; }

        /// <summary>
        /// The zone conversion happens before formatting, so the pattern sees host-local time. An
        /// instant at 23:30 UTC, on a host whose zone is an hour ahead, falls on the next calendar
        /// day, and the admin date shows that day.
        /// </summary>
        public async Task<string> ToAdminDateAsync(DateTimeOffset dateTimeOffset)
        {
            var session = await this.SessionContextResolver.ResolveAsync();
            return dateTimeOffset.ToTimeZone(session.Host.TimeZoneId).ToString(session.Host.AdminDatePattern);
        }

        /// <summary>
        /// Returns null without resolving the session, so an optional value can be passed straight
        /// in and comes back as null.
        /// </summary>
        public async Task<string> ToAdminDateAsync(DateTimeOffset? dateTimeOffset)
        {
            if (!dateTimeOffset.HasValue)
            {
                return null;
            }

            return await this.ToAdminDateAsync(dateTimeOffset.Value);
        }

        public async Task<string> ToAdminDateTimeAsync(DateTimeOffset dateTimeOffset)
        {
            var session = await this.SessionContextResolver.ResolveAsync();
            return dateTimeOffset.ToTimeZone(session.Host.TimeZoneId).ToString(session.Host.AdminDateTimePattern);
        }

        public async Task<string> ToAdminDateTimeAsync(DateTimeOffset? dateTimeOffset)
        {
            if (!dateTimeOffset.HasValue)
            {
                return null;
            }

            return await this.ToAdminDateTimeAsync(dateTimeOffset.Value);
        }

        /// <summary>
        /// Follows the same steps with ShortDatePattern, so two hosts with different patterns or
        /// zones can render the same instant differently.
        /// </summary>
        public async Task<string> ShortDateAsync(DateTimeOffset dateTimeOffset)
        {
            var session = await this.SessionContextResolver.ResolveAsync();
            return dateTimeOffset.ToTimeZone(session.Host.TimeZoneId).ToString(session.Host.ShortDatePattern);
        }

        public async Task<string> ShortDateAsync(DateTimeOffset? dateTimeOffset)
        {
            if (!dateTimeOffset.HasValue)
            {
                return null;
            }

            return await this.ShortDateAsync(dateTimeOffset.Value);
        }

        public async Task<string> ShortTimeAsync(DateTimeOffset dateTimeOffset)
        {
            var session = await this.SessionContextResolver.ResolveAsync();
            return dateTimeOffset.ToTimeZone(session.Host.TimeZoneId).ToString(session.Host.ShortTimePattern);
        }

        public async Task<string> ShortTimeAsync(DateTimeOffset? dateTimeOffset)
        {
            if (!dateTimeOffset.HasValue)
            {
                return null;
            }

            return await this.ShortTimeAsync(dateTimeOffset.Value);
        }

        public async Task<string> LongDateAsync(DateTimeOffset dateTimeOffset)
        {
            var session = await this.SessionContextResolver.ResolveAsync();
            return dateTimeOffset.ToTimeZone(session.Host.TimeZoneId).ToString(session.Host.LongDatePattern);
        }

        public async Task<string> LongDateAsync(DateTimeOffset? dateTimeOffset)
        {
            if (!dateTimeOffset.HasValue)
            {
                return null;
            }

            return await this.LongDateAsync(dateTimeOffset.Value);
        }

        public async Task<string> LongTimeAsync(DateTimeOffset dateTimeOffset)
        {
            var session = await this.SessionContextResolver.ResolveAsync();
            return dateTimeOffset.ToTimeZone(session.Host.TimeZoneId).ToString(session.Host.LongTimePattern);
        }

        public async Task<string> LongTimeAsync(DateTimeOffset? dateTimeOffset)
        {
            if (!dateTimeOffset.HasValue)
            {
                return null;
            }

            return await this.LongTimeAsync(dateTimeOffset.Value);
        }

        /// <summary>
        /// Both the date part and the time part shift with the host's offset, because the whole
        /// value is converted before the pattern is applied.
        /// </summary>
        public async Task<string> FullShortDateTimeAsync(DateTimeOffset dateTimeOffset)
        {
            var session = await this.SessionContextResolver.ResolveAsync();
            return dateTimeOffset.ToTimeZone(session.Host.TimeZoneId).ToString(session.Host.FullShortDateTimePattern);
        }

        public async Task<string> FullShortDateTimeAsync(DateTimeOffset? dateTimeOffset)
        {
            if (!dateTimeOffset.HasValue)
            {
                return null;
            }

            return await this.FullShortDateTimeAsync(dateTimeOffset.Value);
        }
    }
}
