/*
 * Request model naming one cashback program by its Id.
 */
namespace WELVELIN.Public.Facade.Models.CashbackProgram
{
    public class CashbackProgramGetDetailsReq
    {
        #region Public Properties

        public int Id { get; set; }

        #endregion
    }
}
