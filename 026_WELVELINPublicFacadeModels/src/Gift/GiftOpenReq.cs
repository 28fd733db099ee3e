/*
 * Request naming by Id the gift to open.
 */
namespace WELVELIN.Public.Facade.Models.Gift {
  public class GiftOpenReq {
    #region Public Properties

    public int Id { get; set; }

    #endregion
  }
}
