namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// フォーラムサブカテゴリの状態を示す列挙型を定義する。
    /// </summary>
    public enum ForumSubcategoryStatus : byte
    {
        /// <summary>
        /// 下書き。
        /// </summary>
        Draft,

        /// <summary>
        /// 有効。
        /// </summary>
        Active,

        /// <summary>
        /// アーカイブ。
        /// </summary>
        Archived
    }
}
