/*
 * One selectable internal message category, given as an Id and a name.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.InternalMessageCategory;

public class InternalMessageCategorySelectResItem
{
    #region Properties

    public int Id { get; set; }
    public string? Name { get; set; }

    #endregion
}
