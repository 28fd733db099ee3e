/*
 * Gathers the communications module's public-area policy groups into one batch, with AppArea
 * "Public" and the same Source. The Public namespace import makes names such as ChatRoomPolicies
 * resolve to the public classes. Those classes drop the Manage prefix from their identifiers and
 * start their policy strings with "Public".
 */
using BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public;
using BriroRex.Core.Abstractions.Security;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies
{

    public class CommRootPublicModulePolicies : IPolicyGroupBatch {

        public string AppArea { get; private set; }

        public string Source { get; private set; }

        public IEnumerable<IPolicyGroup> Groups { get; private set; }

        public CommRootPublicModulePolicies() {
            AppArea = "Public";
            Source = "Communications";
            // For example, ChatMessagePolicies here gives the group "ChatMessages" with READ
            // "PublicReadChatMessages". The admin entry of the same name gives
            // "ManageChatMessages" and "ReadChatMessages".
            Groups = new List<IPolicyGroup>() {
                new ChatChannelParticipantPolicies(),
                new ChatChannelPolicies(),
                new ChatComplaintPolicies(),
                new ChatMessagePolicies(),
                new ChatMessageReactionPolicies(),
                new ChatRoomInvitationPolicies(),
                new ChatRoomPolicies(),
				new PushNotificationPolicies(),
                new AppInboxMessagePolicies(),
				new FeatureProposalPolicies(),
				new FeatureVotePolicies(),
                new ActivityFeedEntryPolicies(),
				new SurveyPolicies(),
                new MeetupPolicies(),
                new ForumTopicPolicies(),
                new ConnectMemberComplaintPolicies(),
                new ConnectMemberPolicies()
            };
        }
    }
}
