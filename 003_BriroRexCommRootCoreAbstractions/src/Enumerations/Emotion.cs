/*
 * Byte-valued reactions numbered in bands: 0 to 3, 100 to 101, and 202 to 203.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum Emotion : byte
    {
        Like = 0,
        Love = 1,
        Laughing = 2,
        Amazed = 3,
        Dislike = 100,
        Sad = 101,
        Angry = 202,
        Unamused = 203
    }
}
