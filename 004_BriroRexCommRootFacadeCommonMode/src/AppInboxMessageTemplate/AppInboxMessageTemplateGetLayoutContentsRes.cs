/*
 * App inbox layout contents returned to the caller, holding only the body text.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.AppInboxMessageTemplate;

public class AppInboxMessageTemplateGetLayoutContentsRes
{
    #region Properties

    public string? Body { get; set; }

    #endregion
}
