namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Values are 0, 1 and 2, so the default of zero is Disabled.
    /// </summary>
    public enum ChoiceExplanationEntryMode : byte
    {
        /// <summary>
        /// 無効。
        /// </summary>
        Disabled,

        /// <summary>
        /// 任意入力。
        /// </summary>
        Optional,

        /// <summary>
        /// 必須入力。
        /// </summary>
        Required
    }
}
