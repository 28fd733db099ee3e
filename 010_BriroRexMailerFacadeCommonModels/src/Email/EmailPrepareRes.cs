/*
 * Result holding an email's subject and body as plain strings.
 */
namespace BriroRex.Mailer.Facade.Common.Models.Email;

public class EmailPrepareRes
{
    public string Subject { get; set; }
    public string Body { get; set; }
}
