/*
 * Names the email templates of the Comm area as string constants, and each value is equal to its
 * field name. Each one is tagged with an EmailTemplateArea of Admin or Public. There are fourteen
 * names: the ten from the app inbox and push notification template indexes, plus four alerts. The
 * alerts cover a created feature proposal, a created or canceled meetup registration, and a
 * created connect member complaint.
 */
using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Indexes;

namespace BriroRex.Comm.Root.Core.Abstractions.Indexes
{
    [EmailTemplatesIndex("Comm")]
    public class EmailTemplateType : INameIndex
    {
        /// <summary>
        /// Templates tagged Admin are status notices for feature proposals, meetup registrations
        /// and meetups.
        /// </summary>
        [EmailTemplateArea("Admin")]
        public const string FeatureProposalDeclinedNotice = "FeatureProposalDeclinedNotice";
        [EmailTemplateArea("Admin")]
        public const string FeatureProposalCompletedNotice = "FeatureProposalCompletedNotice";
        [EmailTemplateArea("Admin")]
        public const string FeatureProposalInConsiderationNotice = "FeatureProposalInConsiderationNotice";
        [EmailTemplateArea("Admin")]
        public const string FeatureProposalInDevelopmentNotice = "FeatureProposalInDevelopmentNotice";

        [EmailTemplateArea("Admin")]
        public const string MeetupRegistrationAcceptedNotice = "MeetupRegistrationAcceptedNotice";
        [EmailTemplateArea("Admin")]
        public const string MeetupRegistrationRejectedNotice = "MeetupRegistrationRejectedNotice";
        [EmailTemplateArea("Admin")]
        public const string MeetupPostponedNotice = "MeetupPostponedNotice";
        [EmailTemplateArea("Admin")]
        public const string MeetupCanceledNotice = "MeetupCanceledNotice";


        /// <summary>
        /// The templates from here on are tagged Public; they are alerts and confirmations, not the
        /// Admin notices above.
        /// </summary>
        [EmailTemplateArea("Public")]
        public const string FeatureProposalCreatedAlert = "FeatureProposalCreatedAlert";

        [EmailTemplateArea("Public")]
        public const string MeetupRegistrationCreatedConfirmation = "MeetupRegistrationCreatedConfirmation";
        [EmailTemplateArea("Public")]
        public const string MeetupRegistrationCreatedAlert = "MeetupRegistrationCreatedAlert";
        [EmailTemplateArea("Public")]
        public const string MeetupRegistrationCanceledAlert = "MeetupRegistrationCanceledAlert";
        [EmailTemplateArea("Public")]
        public const string MeetupRegistrationCanceledConfirmation = "MeetupRegistrationCanceledConfirmation";

        [EmailTemplateArea("Public")]
        public const string ConnectMemberComplaintCreatedAlert = "ConnectMemberComplaintCreatedAlert";
    }
}
