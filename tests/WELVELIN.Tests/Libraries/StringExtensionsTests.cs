/*
 * Pins edge cases of string and IP address extensions: masking, word-aware trimming, line
 * breaking, IPv4-to-integer conversion and boolean parsing.
 */
using System;
using System.Net;
using Xunit;

namespace WELVELIN.Tests.Libraries
{
    /// <summary>
    /// String extensions of BriroRex.Core.
    /// </summary>
    public class StringExtensionsTests
    {
        [Fact]
        public void Obfuscate_KeepsOnlyTheLastCharacters()
        {
            Assert.Equal("****5678", "12345678".Obfuscate(4));
            // Asking to keep more characters than the string has still masks the first one: "abc"
            // with 5 gives one asterisk.
            Assert.Equal("*bc", "abc".Obfuscate(5));
        }

        /// <summary>
        /// The result, ellipsis included, fits within size. "one two..." is exactly 10 characters,
        /// so a size of 9 falls back to one word, and a single word longer than size is cut
        /// mid-word.
        /// </summary>
        [Theory]
        [InlineData("one two three", 10, "one two...")]
        [InlineData("one two three", 9, "one...")]
        [InlineData("Extraordinary", 8, "Extra...")]
        [InlineData("short", 10, "short")]
        public void WordTrim_CutsAtWholeWordsWithinTheSize(string input, int size, string expected)
        {
            Assert.Equal(expected, input.WordTrim(size));
        }

        [Fact]
        public void BreakToLines_AddsNoEmptyLineBeforeALongFirstWord()
        {
            Assert.Equal("Supercalifragilistic/is long", "Supercalifragilistic is long".InsertLineBreaks(10, "/"));
            Assert.Equal(new[] { "abcdefghij", "klm" }, "abcdefghij klm".BreakToLines(10));
            // Adding "cccc" to the 9-character first line would make 14, over the limit, so it
            // starts a new line. A 10-character word exactly fills its line.
            Assert.Equal(new[] { "aaaa bbbb", "cccc" }, "aaaa bbbb cccc".BreakToLines(10));
        }

        [Fact]
        public void TryConvertToUInt32_RefusesAddressesThatAreNotFourBytes()
        {
            Assert.True(IPAddress.Parse("10.0.0.1").TryConvertToUInt32(out var ipv4));
            // 10 × 2^24 + 1 = 167772161, with the first octet as the most significant byte.
            Assert.Equal(167772161u, ipv4);
            Assert.False(IPAddress.Parse("::1").TryConvertToUInt32(out var loopback));
            Assert.Equal(0u, loopback);
            // A failed conversion, from an address or from a string, leaves the output at 0.
            Assert.False("2001:db8::a00:1".TryConvertToUInt32IpAddress(out var ipv6));
            Assert.Equal(0u, ipv6);
        }

        [Fact]
        public void ToBool_ReadsWordsAndDigits_AndRejectsOtherText()
        {
            Assert.True(" TRUE ".ToBool());
            Assert.True("1".ToBool());
            Assert.False("false".ToBool());
            Assert.False("0".ToBool());
            // Text other than the two words and two digits throws ArgumentOutOfRangeException
            // instead of returning false.
            Assert.Throws<ArgumentOutOfRangeException>(() => "yes".ToBool());
        }
    }
}
