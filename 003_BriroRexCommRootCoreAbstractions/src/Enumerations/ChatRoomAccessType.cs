namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum ChatRoomAccessType : byte
    {
        /// <summary>
        /// プライベート。
        /// </summary>
        Private,

        /// <summary>
        /// 公開。
        /// </summary>
        Public
    }
}
