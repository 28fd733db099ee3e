/*
 * Holds cached settings for one host. These cover identity, time zone, culture and the date/time
 * patterns, integration identifiers, meta values, its host names with their URIs, and BCC
 * recipients. The pattern strings are kept separately, and one combined pattern is derived from
 * them.
 */
using System.Collections.Generic;

namespace BriroRex.Core.Abstractions.Caching;

public class HostCacheEntry
{
    public int Id { get; set; }
    public string Identifier { get; set; }
    public string TimeZoneId { get; set; }
    public string CultureIetfTag { get; set; }
    public string ShortDatePattern { get; set; }
    public string ShortTimePattern { get; set; }
    public string LongDatePattern { get; set; }
    public string LongTimePattern { get; set; }
    public string AdminDatePattern { get; set; }
    public string AdminDateTimePattern { get; set; }
    public bool UseStrictLocalizationMode { get; set; }
    /// <summary>
    /// Joins the short date and time patterns with one space: "dd.MM.yyyy" and "HH:mm" give
    /// "dd.MM.yyyy HH:mm". A null part becomes empty, which leaves a stray space at an end.
    /// </summary>
    public string FullShortDateTimePattern => ShortDatePattern + " " + ShortTimePattern;


    // Integration properties
    public string GoogleCloudApiKey { get; set; }
    public string GoogleTagId { get; set; }
    public string GoogleSiteVerificationToken { get; set; }
    public string FacebookAppId { get; set; }
    public string TwitterHandle { get; set; }

    public string AesSecretKey { get; set; }
    public string AesSecretInitializationVector { get; set; }
    public string EssentialScriptsCdnEndpoint { get; set; }

    public bool UseNewsletterAutosubscribe { get; set; }
    public IEnumerable<HostNameDto> Names { get; set; }
    public IEnumerable<BccRecipientDto> BccRecipients { get; set; }

    public string MetaApplicationName { get; set; }
    public string MetaCopyright { get; set; }
    public string InstanceIdentifier { get; set; }


    /// <summary>
    /// Describes one name under which the host is reached, with the client and admin URIs that go
    /// with it.
    /// </summary>
    public class HostNameDto
    {
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a name can be stored without any port.
        /// </summary>
        public int? Port { get; set; }
        public bool IsPrimary { get; set; }

        public string ClientUri { get; set; }
        public string FrontendUri { get; set; }
        public string AdminApiUri { get; set; }
        public string AdminClientUri { get; set; }
    }
}
