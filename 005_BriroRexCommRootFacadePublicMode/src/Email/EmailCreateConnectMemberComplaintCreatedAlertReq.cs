/*
 * Email request that extends the mailer's EmailCreateReq with complaint details. It adds the
 * submitter name, comment content, topic title, complaint id and a Focus value.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Mailer.Facade.Common.Models.Email;
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.Email
{
    public class EmailCreateConnectMemberComplaintCreatedAlertReq : EmailCreateReq
    {
        public string SubmitterName { get; set; }

        public string CommentContent { get; set; }

        public string TopicTitle { get; set; }

        public int ComplaintId { get; set; }

        public ConnectMemberComplaintFocus Focus { get; set; }
    }
}
