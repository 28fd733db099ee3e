/*
 * Notice email request that does not derive from EmailCreateReq. It carries its own recipient
 * locale, name and address, plus the content and the sender name and address.
 */
using BriroRex.Core.Abstractions.Validator;

namespace BriroRex.Comm.Root.Facade.Public.Models.Email
{
    public class EmailCreateInternalMessageNoticeReq
    {
        public int RecipientLocaleId { get; set; }

        public string RecipientName { get; set; }

        public string RecipientEmailAddress { get; set; }

        public string Content { get; set; }

        public string SenderName { get; set; }

        public string SenderEmailAddress { get; set; }

    }
}
