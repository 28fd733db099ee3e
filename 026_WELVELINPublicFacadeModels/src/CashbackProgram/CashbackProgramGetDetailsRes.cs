namespace WELVELIN.Public.Facade.Models.CashbackProgram
{
    /// <summary>
    /// A cashback programme, by its id and name.
    /// </summary>
    public class CashbackProgramGetDetailsRes
    {
        #region Public Properties

        public int Id { get; set; }

        public string Name { get; set; }

        #endregion
    }
}
