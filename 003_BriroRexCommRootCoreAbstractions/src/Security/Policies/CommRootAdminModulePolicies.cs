/*
 * Gathers the communications module's admin-area policy groups into one batch. The constructor
 * sets AppArea to "Admin", sets Source to "Communications" and fills Groups with a new instance of
 * each admin policy class in the listed order. Every setter is private, so none of these change
 * after construction. Only the Admin child namespace is imported, so names such as
 * ChatMessagePolicies resolve to the admin classes and not to their public namesakes.
 */
using BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;
using BriroRex.Core.Abstractions.Security;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies {

    public class CommRootAdminModulePolicies : IPolicyGroupBatch {

        public string AppArea { get; private set; }

        public string Source { get; private set; }

        /// <summary>
        /// The backing object is a List, but callers see it as an IEnumerable, so they get the
        /// order below without Add or Remove through this type.
        /// </summary>
        public IEnumerable<IPolicyGroup> Groups { get; private set; }

        public CommRootAdminModulePolicies() {
            AppArea = "Admin";
            Source = "Communications";
            // A policy class takes part in this batch only once it is listed here. Each new batch
            // creates its own group objects.
            Groups = new List<IPolicyGroup>() {
                new ChatChannelPolicies(),
                new ChatComplaintPolicies(),
                new ChatConfigurationPolicies(),
                new ChatMessagePolicies(),
                new ChatRoomPolicies(),
                new FeatureProposalPolicies(),
                new FeatureVotePolicies(),
                new InternalMessageCategoryPolicies(),
                new InternalMessagePolicies(),
                new MobileAppPagePolicies(),
                new MobileAppPolicies(),
                new MobileAppInstallationPolicies(),
                new MobileAppUsagePolicies(),
                new NotificationPolicies(),
                new PushNotifierConfigurationPolicies(),
                new PushNotificationPolicies(),
                new AppInboxMessagePolicies(),
                new AppInboxMessageTemplatePolicies(),
                new PushNotificationTemplatePolicies(),
                new SmsConfigurationPolicies(),
                new SmsMessagePolicies(),
                new SmsMessageTemplatePolicies(),
                new SubscriberPolicies(),
                new TrackedClickPolicies(),
                new TrackedLinkPolicies(),
                new ActivityFeedEntryPolicies(),
                new AutomaticNotificationSubscriptionPolicies(),
                new AutomaticNotificationTypePolicies(),
				new SurveyPolicies(),
				new SurveyParticipationPolicies(),
                new QuestionPolicies(),
                new ChoicePolicies(),
                new MeetupPolicies(),
                new MeetupRegistrationPolicies(),
                new MeetupSpeakerPolicies(),
                new ConnectConfigurationPolicies(),
                new ConnectInterestPolicies(),
                new ConnectFieldSettingPolicies(),
                new ForumCategoryPolicies(),
                new ForumSubcategoryPolicies(),
                new ConnectMemberPolicies(),
                new ForumTopicPolicies(),
                new DiscussionPolicies(),
                new ConnectMemberTrackingLogPolicies(),
                new DiscussionCommentPolicies(),
                new ConnectMemberComplaintPolicies()
            };
        }
    }
}
