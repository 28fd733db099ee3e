#nullable disable 

using BriroRex.Core.Abstractions.Indexes;

namespace BriroRex.Sys.Core.Abstractions.Indexes
{
    /// <summary>
    /// Represents default webhook event type groups.
    /// </summary>
    public class DefaultWebhookEventTypeGroup : INameIndex
    {
        /// <summary>
        /// I18n event group identifier.
        /// </summary>
        public const string I18N = "i18n";

        /// <summary>
        /// System core event group identifier.
        /// </summary>
        public const string SYS = "sys";

        /// <summary>
        /// Mailer event group identifier.
        /// </summary>
        public const string MAILER = "mailer";

        /// <summary>
        /// Security event group identifier.
        /// </summary>
        public const string SECURITY = "security";

        /// <summary>
        /// Customization event group identifier.
        /// </summary>
        public const string CUSTOMIZATION = "customization";

        /// <summary>
        /// Communication event group identifier.
        /// </summary>
        public const string COMM = "comm";

        /// <summary>
        /// CMS core event group identifier.
        /// </summary>
        public const string CMS = "cms";

        /// <summary>
        /// ERP core event group identifier.
        /// </summary>
        public const string ERP = "erp";
    }
}
