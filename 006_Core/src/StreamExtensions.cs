/*
 * Copies the stream from its current position to its end into a new byte array.
 */
using System.IO;

public static class StreamExtensions
{
    public static byte[] ToByteArray(this Stream input)
    {
        using var ms = new MemoryStream();

        input.CopyTo(ms);

        return ms.ToArray();
    }
}
