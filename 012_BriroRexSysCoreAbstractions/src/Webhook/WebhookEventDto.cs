#nullable disable

namespace BriroRex.Sys.Core.Abstractions.Webhook
{
    /// <summary>
    /// Represents core webhook event data model.
    /// </summary>
    public class WebhookEventDto
    {
        /// <summary>
        /// Group name.
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        /// Event type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Timestamp.
        /// </summary>
        public System.DateTimeOffset Timestamp { get; set; }

        /// <summary>
        /// Timestamp as an epoch number.
        /// </summary>
        public long TimestampEpoch { get; set; }

        /// <summary>
        /// Host id.
        /// </summary>
        public int HostId { get; set; }

        /// <summary>
        /// Reference id.
        /// </summary>
        public int? ReferenceId { get; set; }

        /// <summary>
        /// Event payload.
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// String value of the <see cref="Data"/> property that transfers JSON.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string JsonData { get; set; }
    }
}
