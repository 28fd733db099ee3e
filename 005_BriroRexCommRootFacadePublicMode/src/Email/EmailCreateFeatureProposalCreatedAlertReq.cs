/*
 * Email request extending EmailCreateReq with a feature proposal's title and id.
 */
using BriroRex.Mailer.Facade.Common.Models.Email;
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.Email
{
    public class EmailCreateFeatureProposalCreatedAlertReq : EmailCreateReq
    {
        public string Title { get; set; }

        public int FeatureProposalId { get; set; }
    }
}
