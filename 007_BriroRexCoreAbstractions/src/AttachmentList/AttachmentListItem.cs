namespace BriroRex.Core.Abstractions.AttachmentList;

/// <summary>
/// A file attached to a content item, offered for download by name.
/// </summary>
public class AttachmentListItem
{
    public string Name { get; set; }
    public string DownloadUrl { get; set; }
}
