/*
 * Holds the character length limits for host settings as constants grouped into identifier,
 * secret, tracking, locale, content and meta regions. Some fields have both a minimum and a
 * maximum, others only a maximum.
 */
namespace BriroRex.Sys.Core.Abstractions.Constraints
{
    /// <summary>
    /// Use <see cref="BriroRex.Core.Abstractions.Constraints.ResourceConstraints.DefaultStringLength"/> by default if no value is declared.
    /// </summary>
    public class HostConstraints
    {
        public const int MinIdentifierLength = 2;
        public const int MaxIdentifierLength = 100;

        #region Secret

        /// <summary>
        /// Each secret has its minimum equal to its maximum, so it must be exactly 44, 24 or 16
        /// characters long.
        /// </summary>
        public const int MinAesSecretKeyLength = 44;
        public const int MaxAesSecretKeyLength = 44;

        public const int MinAesSecretInitializationVectorLength = 24;
        public const int MaxAesSecretInitializationVectorLength = 24;

        public const int MinTokenSigningKeyLength = 16;
        public const int MaxTokenSigningKeyLength = 16;

        #endregion Secret

        #region Tracking

        public const int MinFacebookAppIdLength = 10;
        public const int MaxFacebookAppIdLength = 20;

        public const int MinGoogleTagIdLength = 5;
        public const int MaxGoogleTagIdLength = 20;

        public const int MinGoogleSiteVerificationTokenLength = 10;
        public const int MaxGoogleSiteVerificationTokenLength = 50;

        public const int MinGoogleCloudApiKeyLength = 10;
        public const int MaxGoogleCloudApiKeyLength = 50;

        /// <summary>
        /// The Twitter handle has only an upper bound, with no minimum declared.
        /// </summary>
        public const int MaxTwitterHandleLength = 50;

        #endregion Tracking

        #region Locale

        /// <summary>
        /// Locale limits are maximums only, and the pattern constants drop the Length suffix that
        /// the other names use.
        /// </summary>
        public const int MaxTimeZoneLength = 200;
        public const int MaxCultureIetfLength = 15;
        public const int MaxShortDatePatternLength = 20;
        public const int MaxShortTimePattern = 20;
        public const int MaxLongDatePattern = 20;
        public const int MaxLongTimePattern = 20;
        /// <summary>
        /// The admin date pattern is capped at 11 characters, lower than the 20 allowed for the
        /// other date and time patterns.
        /// </summary>
        public const int MaxAdminDatePattern = 11;
        public const int MaxAdminDateTimePattern = 20;

        #endregion Locale

        #region Content

        public const int MaxEssentialScriptsCdnEndpointLength = 100;

        #endregion Content

        #region Meta

        public const int MaxMetaApplicationNameLength = 100;

        public const int MaxMetaCopyrightLength = 100;

        #endregion Meta
    }
}
