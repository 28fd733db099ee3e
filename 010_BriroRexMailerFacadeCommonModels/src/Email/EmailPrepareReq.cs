/*
 * Base fields that EmailCreateReq inherits: host, admin client URI, recipient locale as both id
 * and IETF tag, host identifier, optional reference id and default-signature opt-out.
 */
namespace BriroRex.Mailer.Facade.Common.Models.Email;

public class EmailPrepareReq
{
    public string Host { get; set; }
    public string AdminClientUri { get; set; }
    public int RecipientLocaleId { get; set; }
    public string HostIdentifier { get; set; }
    public int? ReferenceId { get; set; }
    public string RecipientLocaleIetfTag { get; set; }
    public bool OmitDefaultSignature { get; set; }
}
