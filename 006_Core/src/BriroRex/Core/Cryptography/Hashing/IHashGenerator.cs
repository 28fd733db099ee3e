/*
 * Contract that hashes bytes, text or whole objects into a string.
 */
using System.Text;

namespace BriroRex.Core.Cryptography.Hashing
{
    public interface IHashGenerator
    {
        string Generate(byte[] data);
        string Generate(string data);
        string Generate(string data, Encoding encoding);
        string Generate<T>(T obj);
    }
}
