/*
 * Display name and email address of one blind-copy mail recipient.
 */
namespace BriroRex.Core.Abstractions.Caching;
public class BccRecipientDto
{
    public string DisplayName { get; set; }
    public string EmailAddress { get; set; }
}
