/*
 * Contract for encrypting strings to bytes or Base64 and decrypting them, with a key and IV given
 * by the caller.
 */
namespace BriroRex.Core.Cryptography.Cipher
{
    public interface ICipher
    {
        string EncryptToBase64String(string input, byte[] key, byte[] iv);
        string DecryptFromBase64String(string input, byte[] key, byte[] iv);
        byte[] Encrypt(string input, byte[] key, byte[] iv);
        string Decrypt(byte[] input, byte[] key, byte[] iv);
    }
}
