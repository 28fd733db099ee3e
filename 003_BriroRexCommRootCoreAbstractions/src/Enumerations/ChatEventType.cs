namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    /// <summary>
    /// Numbering starts at 1, so 0 is never a valid event type.
    /// </summary>
    public enum ChatEventType : byte
    {
        /// <summary>
        /// チャンネル作成。
        /// </summary>
        ChannelCreated = 1,

        /// <summary>
        /// メンバー招待。
        /// </summary>
        ParticipantInvited,

        /// <summary>
        /// 参加。
        /// </summary>
        ParticipantJoined,

        /// <summary>
        /// 退出。
        /// </summary>
        ParticipantLeft,

        /// <summary>
        /// 退場。
        /// </summary>
        ParticipantRemoved,

        /// <summary>
        /// 禁止。
        /// </summary>
        ParticipantBanned,

        /// <summary>
        /// ミュート。
        /// </summary>
        ParticipantMuted,

        /// <summary>
        /// チャンネルの解散。
        /// </summary>
        ChannelDisbanded
    }
}
