/*
 * Encrypts strings with AES into raw bytes or Base64 text, and decrypts them back, using a key and
 * IV given by the caller. The Base64 methods only wrap Encrypt and Decrypt with Convert, so both
 * sides must use the same key, IV and Base64 form for a round trip to work.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace BriroRex.Core.Cryptography.Cipher
{
    public class AesCipher : ICipher
    {
        public string EncryptToBase64String(string input, byte[] key, byte[] iv)
        {
            return Convert.ToBase64String(Encrypt(input, key, iv));
        }

        public string DecryptFromBase64String(string input, byte[] key, byte[] iv)
        {
            return Decrypt(Convert.FromBase64String(input), key, iv);
        }

        public byte[] Encrypt(string input, byte[] key, byte[] iv)
        {
            // An empty string is rejected as well as null, so empty plaintext cannot be encrypted;
            // every guard throws ArgumentNullException, even for an empty array.
            if (input == null || input.Length <= 0)
                throw new ArgumentNullException(nameof(input));
            if (key == null || key.Length == 0)
                throw new ArgumentNullException(nameof(key));
            if (iv == null || iv.Length == 0)
                throw new ArgumentNullException(nameof(iv));

            byte[] encrypted;
            using var myAes = Aes.Create();
            myAes.Key = key;
            myAes.IV = iv;

            ICryptoTransform encryptor = myAes.CreateEncryptor(myAes.Key, myAes.IV);
            using (var msEncrypt = new MemoryStream())
            {
                using (var csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                {
                    // StreamWriter writes UTF-8 by default, which the StreamReader in Decrypt
                    // reads back.
                    using var swEncrypt = new StreamWriter(csEncrypt);
                    swEncrypt.Write(input);
                }

                // ToArray runs only after the inner using block closes, because disposing the
                // writer and CryptoStream writes the final padded block into the MemoryStream.
                encrypted = msEncrypt.ToArray();
            }

            return encrypted;
        }

        public string Decrypt(byte[] input, byte[] key, byte[] iv)
        {
            if (input == null || input.Length == 0)
                throw new ArgumentNullException(nameof(input));
            if (key == null || key.Length == 0)
                throw new ArgumentNullException("Key");
            if (iv == null || iv.Length == 0)
                throw new ArgumentNullException("IV");

            string plaintext = null;
            using Aes myAes = Aes.Create();
            myAes.Key = key;
            myAes.IV = iv;

            ICryptoTransform decryptor = myAes.CreateDecryptor(myAes.Key, myAes.IV);
            using var msDecrypt = new MemoryStream(input);
            using var csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read);
            using var srDecrypt = new StreamReader(csDecrypt);
            // Decryption happens as ReadToEnd pulls bytes through the CryptoStream, so the whole
            // ciphertext is decoded into one string here.
            plaintext = srDecrypt.ReadToEnd();

            return plaintext;
        }
    }
}
