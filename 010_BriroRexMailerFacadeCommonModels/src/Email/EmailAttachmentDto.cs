/*
 * Carries one attachment's file name, content length, content type and storage file name.
 */
namespace BriroRex.Mailer.Facade.Common.Models.Email;

public class EmailAttachmentDto
{
    public string FileName { get; set; }
    public int ContentLength { get; set; }
    public string StorageFileName { get; set; }
    public string ContentType { get; set; }
}
