namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// One member per switch on ChatConfigurationCacheEntry: SupportEnabled, DirectEnabled and
    /// RoomsEnabled.
    /// </summary>
    public enum ChatType : byte
    {
        /// <summary>
        /// サポート。
        /// </summary>
        Support,

        /// <summary>
        /// ダイレクト。
        /// </summary>
        Direct,

        /// <summary>
        /// ルーム。
        /// </summary>
        Room
    }
}
