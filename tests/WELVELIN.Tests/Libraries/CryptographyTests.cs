/*
 * Checks the AES cipher, the SHA-256 hash generator and the alphanumeric random generator with
 * fixed inputs and range checks.
 */
using BriroRex.Core.Abstractions.Enumerations;
using BriroRex.Core.Cryptography.Cipher;
using BriroRex.Core.Cryptography.Hashing;
using BriroRex.Core.Cryptography.Random;
using System;
using System.Linq;
using Xunit;

namespace WELVELIN.Tests.Libraries
{
    /// <summary>
    /// AES, SHA-256 and the random generator of BriroRex.Core.
    /// </summary>
    public class CryptographyTests
    {
        /// <summary>
        /// A 32-byte key and a 16-byte IV, matching the AES-256 key size and the AES block size, so
        /// every run encrypts the same way.
        /// </summary>
        private static readonly byte[] Key = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
        private static readonly byte[] Iv = Enumerable.Range(100, 16).Select(i => (byte)i).ToArray();

        [Fact]
        public void Aes_RoundTripsText_AndRejectsEmptyInput()
        {
            var cipher = new AesCipher();

            var encrypted = cipher.EncryptToBase64String("Čaša vode, 42", Key, Iv);

            // Non-ASCII letters must survive the Base64 round trip, so the text encoding is
            // checked too.
            Assert.NotEqual("Čaša vode, 42", encrypted);
            Assert.Equal("Čaša vode, 42", cipher.DecryptFromBase64String(encrypted, Key, Iv));
            // Empty text is refused with ArgumentNullException, the exact type Assert.Throws
            // requires.
            Assert.Throws<ArgumentNullException>(() => cipher.Encrypt("", Key, Iv));
        }

        [Fact]
        public void Sha256_OfKnownText_IsUpperCaseHex()
        {
            // The digest of "abc" as 64 upper-case hex digits; a lower-case result would fail the
            // match.
            Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD", new Sha256HashGenerator().Generate("abc"));
        }

        [Fact]
        public void Random_NumbersStayInRange_AndCharactersComeFromTheSet()
        {
            var random = new AlphaNumericRandomGenerator();

            var numbers = Enumerable.Range(0, 1000).Select(_ => random.GenerateNumber(1, 6)).ToList();
            Assert.All(numbers, n => Assert.InRange(n, 1, 6));
            // With 1000 draws, both ends must appear, which shows the upper bound 6 is inclusive.
            Assert.Contains(1, numbers);
            Assert.Contains(6, numbers);

            Assert.All(random.GenerateCharSequenceFrom(CharacterSet.Digits, 50), c => Assert.InRange(c, '0', '9'));
            var sequence = random.GenerateCharSequence(200);
            Assert.Equal(200, sequence.Length);
            // char.IsAsciiLetterOrDigit limits the default set to ASCII letters and digits.
            Assert.All(sequence, c => Assert.True(char.IsAsciiLetterOrDigit(c)));
            // A one-character set leaves only that character to pick.
            Assert.Equal('x', random.GenerateCharFrom(new[] { 'x' }));
        }
    }
}
