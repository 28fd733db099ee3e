/*
 * Holds the relative API paths used for communication calls, one public static string per
 * endpoint, grouped by the controller segment after "/Api/". No path carries a host, so each must
 * be joined to a server address before a request can be made. Route segments don't always match
 * the field names: ChatConfigurationGetDetails points at "ChatConfigurations", and
 * ActivityFeedEntryGetList points at "ActivityFeedEntries". The fields are static but neither
 * const nor readonly, so a value assigned at runtime is what every later reader gets.
 */
using System;

namespace BriroRex.Xamarin.Comm.Helpers
{
    public static class ApiURLs
    {
        //MobileApps
        public static String MobileAppsGetInfo = "/Api/MobileApps/GetInfo";
        public static String MobileAppsGetConfiguration = "/Api/MobileApps/GetConfiguration";

        //AppInboxMessags
        public static String AppInboxMessagesGetUnreadCount = "/Api/AppInboxMessages/GetUnreadCount";
        public static String AppInboxMessagesGetGrid = "/Api/AppInboxMessages/GetGrid";
        public static String AppInboxMessagesGetList = "/Api/AppInboxMessages/GetList";
        public static String AppInboxMessagesGetDetails = "/Api/AppInboxMessages/GetDetails";
        /// <summary>
        /// The five inbox paths differ only in their last segment, so renaming the controller route
        /// means editing all five.
        /// </summary>
        public static String AppInboxMessagesSetViewedAt = "/Api/AppInboxMessages/SetViewedAt";

        //ChatChannels
        public static String ChatChannelsGetDirect = "/Api/ChatChannels/GetDirect";
        public static String ChatChannelsGetChannels = "/Api/ChatChannels/GetChannels";
        public static String ChatChannelsGetRoomDetails = "/Api/ChatChannels/GetRoomDetails";
        public static String ChatChannelsGetDirectDetails = "/Api/ChatChannels/GetDirectDetails";
        public static String ChatChannelsGetSupportDetails = "/Api/ChatChannels/GetSupportDetails";
        /// <summary>
        /// These six routes share the ChatChannels segment; GetDirect and GetDirectDetails are
        /// distinct paths, as are GetChannels and GetUnreadChannelsCount.
        /// </summary>
        public static String ChatChannelsGetUnreadChannelsCount = "/Api/ChatChannels/GetUnreadChannelsCount";

        //ChatMessages
        public static String ChatMessagesGetMessages = "/Api/ChatMessages/GetMessages";
        /// <summary>
        /// GetMessages and GetNewMessages are separate routes under the same controller.
        /// </summary>
        public static String ChatMessagesGetNewMessages = "/Api/ChatMessages/GetNewMessages";
        public static String ChatMessagesCreate = "/Api/ChatMessages/Create";

        //ChatRooms
        public static String ChatRoomsCreate = "/Api/ChatRooms/Create";

        //ChatChannelParticipants
        public static String ChatChannelParticipantsGetList = "/Api/ChatChannelParticipants/GetList";
        /// <summary>
        /// Participant routes list participants, join and leave a room, and read and update channel
        /// settings, all under ChatChannelParticipants.
        /// </summary>
        public static String ChatChannelParticipantsJoinRoom = "/Api/ChatChannelParticipants/JoinRoom";
        public static String ChatChannelParticipantsLeaveRoom = "/Api/ChatChannelParticipants/LeaveRoom";
        public static String ChatChannelParticipantsGetSettingsUpdate = "/Api/ChatChannelParticipants/GetSettingsUpdate";
        public static String ChatChannelParticipantsUpdateChannelSettings = "/Api/ChatChannelParticipants/UpdateChannelSettings";

        //ChatMessageReactions
        public static String ChatMessageReactionsUpsert = "/Api/ChatMessageReactions/Upsert";

        //ChatConfiguration
        public static String ChatConfigurationGetDetails = "/Api/ChatConfigurations/GetDetails";

        //FeatureProposals
        public static String FeatureProposalsGetGrid = "/Api/FeatureProposals/GetGrid";
        public static String FeatureProposalsGetDetails = "/Api/FeatureProposals/GetDetails";
        public static String FeatureProposalsCreate = "/Api/FeatureProposals/Create";


        //FeatureVotes
        public static String FeatureVotesCreate = "/Api/FeatureVotes/Create";
        /// <summary>
        /// Voting uses separate Create and Delete routes rather than a single toggle path.
        /// </summary>
        public static String FeatureVotesDelete = "/Api/FeatureVotes/Delete";

        //ActivityFeedEntries
        public static String ActivityFeedEntryGetList = "/Api/ActivityFeedEntries/GetList";
    }
}
