/*
 * Computes SHA-256 and returns it as uppercase hex. Every overload funnels into the byte-array
 * version: strings go through UTF-8 or a given encoding, and objects are first serialized with
 * Json.NET.
 */
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Text;

namespace BriroRex.Core.Cryptography.Hashing
{
    public class Sha256HashGenerator : IHashGenerator
    {
        public string Generate(byte[] data)
        {
            using var sha256 = SHA256.Create();
            byte[] hash = sha256.ComputeHash(data);

            var builder = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // X2 gives two uppercase hex digits per byte, so the 32-byte hash always becomes
                // 64 characters.
                builder.Append(hash[i].ToString("X2"));
            }
            return builder.ToString();
        }

        public string Generate(string data)
        {
            return Generate(data, Encoding.UTF8);
        }

        public string Generate(string data, Encoding encoding)
        {
            return Generate(encoding.GetBytes(data));
        }

        public string Generate<T>(T obj)
        {
            return Generate(JsonConvert.SerializeObject(obj));
        }
    }
}
