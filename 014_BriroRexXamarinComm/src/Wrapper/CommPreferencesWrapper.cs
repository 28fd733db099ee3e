/*
 * Exposes five string settings as static properties backed by Xamarin.Essentials Preferences, the
 * platform's persistent key-value store. Each getter reads its key and falls back to an empty
 * string when nothing has been stored. Each setter writes straight through, so values outlive the
 * app process and the class itself holds no state.
 */
using Xamarin.Essentials;

namespace BriroRex.Xamarin.Comm.Wrapper
{
    public class CommPreferencesWrapper
    {
        /// <summary>
        /// Keys are matched by exact string, so renaming one leaves any value already saved under
        /// the old key unreachable.
        /// </summary>
        private const string ChannelPlaceholderIconThumbnailUrlKey = "channel_Placeholder_Icon_ThumbnailUrl_Key";
        private const string ParticipantPlaceholderIconThumbnailUrlKey = "participantPlaceholderIconThumbnailUrl_Key";
        private const string AppInboxMessageContentHashKey = "App_Inbox_Message_Content_Hash_Key";
        private const string ActivityFeedEntryContentHashKey = "Activity_Feed_Entry_Content_Hash_Key";
        private const string MobileAppIconKey = "Mobile_App_Icon_Key";
        /// <summary>
        /// Because every default is empty, a getter returns the same result for a setting never
        /// written as for one stored as empty.
        /// </summary>
        private static readonly string AppInboxMessageContentHashDefault = string.Empty;
        private static readonly string ActivityFeedEntryContentHashDefault = string.Empty;
        private static readonly string MobileAppIconDefault = string.Empty;

        public static string ChannelPlaceholderIconThumbnailUrl
		{
            get => Preferences.Get(ChannelPlaceholderIconThumbnailUrlKey, string.Empty);
            set => Preferences.Set(ChannelPlaceholderIconThumbnailUrlKey, value);
        }

        public static string ParticipantPlaceholderIconThumbnailUrl
        {
            get => Preferences.Get(ParticipantPlaceholderIconThumbnailUrlKey, string.Empty);
            set => Preferences.Set(ParticipantPlaceholderIconThumbnailUrlKey, value);
        }

        public static string AppInboxMessageContentHash
		{
            get => Preferences.Get(AppInboxMessageContentHashKey, AppInboxMessageContentHashDefault);

            set => Preferences.Set(AppInboxMessageContentHashKey, value);
        }

        public static string ActivityFeedEntryContentHash
		{ 
		    get => Preferences.Get(ActivityFeedEntryContentHashKey, ActivityFeedEntryContentHashDefault);

            set => Preferences.Set(ActivityFeedEntryContentHashKey, value);
        }

        public static string MobileAppIcon
		{
            get => Preferences.Get(MobileAppIconKey, MobileAppIconDefault);

            set => Preferences.Set(MobileAppIconKey, value);
        }
    }
}
