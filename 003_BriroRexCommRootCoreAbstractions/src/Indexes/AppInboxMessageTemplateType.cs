/*
 * Names the app inbox message templates of the Comm area as string constants, and each value is
 * equal to its field name. The class is tagged with the AppInboxMessageTemplatesIndex attribute
 * and implements INameIndex. Its ten names are the same as those in PushNotificationTemplateType,
 * and each one is also an EmailTemplateType name. A feature proposal or meetup event therefore has
 * the same template name string in all three indexes.
 */
using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Indexes;

namespace BriroRex.Comm.Root.Core.Abstractions.Indexes
{
    [AppInboxMessageTemplatesIndex("Comm")]
    public class AppInboxMessageTemplateType : INameIndex
    {
        public const string FeatureProposalDeclinedNotice = "FeatureProposalDeclinedNotice";
        public const string FeatureProposalCompletedNotice = "FeatureProposalCompletedNotice";
        public const string FeatureProposalInConsiderationNotice = "FeatureProposalInConsiderationNotice";
        public const string FeatureProposalInDevelopmentNotice = "FeatureProposalInDevelopmentNotice";

        public const string MeetupRegistrationAcceptedNotice = "MeetupRegistrationAcceptedNotice";
        public const string MeetupRegistrationRejectedNotice = "MeetupRegistrationRejectedNotice";
        public const string MeetupPostponedNotice = "MeetupPostponedNotice";
        public const string MeetupCanceledNotice = "MeetupCanceledNotice";
        public const string MeetupRegistrationCreatedConfirmation = "MeetupRegistrationCreatedConfirmation";
        public const string MeetupRegistrationCanceledConfirmation = "MeetupRegistrationCanceledConfirmation";
    }
}
