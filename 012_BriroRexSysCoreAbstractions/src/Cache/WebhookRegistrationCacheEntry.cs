namespace BriroRex.Sys.Core.Abstractions.Cache
{
    using BriroRex.Sys.Core.Abstractions.Enumerations;
    using System.Collections.Generic;

    /// <summary>
    /// Represents the <see cref="IWebhookRegistrationCache"/> cache entry item.
    /// </summary>
    public class WebhookRegistrationCacheEntry
    {
        /// <summary>
        /// Webhook registration identifier.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Host identifier.
        /// </summary>
        public int HostId { get; set; }
        /// <summary>
        /// Webhook registration name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Remote endpoint.
        /// </summary>
        public string Uri { get; set; }
        /// <summary>
        /// Webhook status.
        /// </summary>
        public WebhookRegistrationStatus Status { get; set; }
        /// <summary>
        /// Request attempt timeout timespan.
        /// </summary>
        public int TimeoutIntervalDuration { get; set; }
        /// <summary>
        /// Retry attempts count after unsuccessful request.
        /// </summary>
        public int RetryAttemptsLimit { get; set; }
        /// <summary>
        /// Webhook registration event subscriptions list.
        /// </summary>
        public IEnumerable<SubscriptionCacheDto> Subscriptions { get; set; }
        /// <summary>
        /// Headers attached to the request send by the webhook registration.
        /// </summary>
        public IEnumerable<HeaderCacheDto> Headers { get; set; }

        /// <summary>
        /// Represents webhook registration subscription cache data transfer object.
        /// </summary>
        public class SubscriptionCacheDto
        {
            /// <summary>
            /// Row identifier.
            /// </summary>
            public int Id { get; set; }
            /// <summary>
            /// Webhook event type identifier.
            /// </summary>
            public int EventTypeId { get; set; }
        }

        /// <summary>
        /// Represents webhook registration header cache data transfer object.
        /// </summary>
        public class HeaderCacheDto
        {
            /// <summary>
            /// Row identifier.
            /// </summary>
            public int Id { get; set; }
            /// <summary>
            /// Header key.
            /// </summary>
            public string Key { get; set; }
            /// <summary>
            /// Header value.
            /// </summary>
            public string Value { get; set; }
        }
    }
}
