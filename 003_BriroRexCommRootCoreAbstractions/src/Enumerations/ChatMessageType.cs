namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Has no explicit base type, so the values are stored as int, unlike the byte-based chat
    /// enums.
    /// </summary>
    public enum ChatMessageType
    {
        /// <summary>
        /// メンバーのメッセージ。
        /// </summary>
        ParticipantMessage,

        /// <summary>
        /// システムのメッセージ。
        /// </summary>
        EventMessage
    }
}
