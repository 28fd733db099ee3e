using System;
using Xunit;

namespace WELVELIN.Tests.Libraries
{
    /// <summary>
    /// L6: string extensions of BriroRex.Core.
    /// </summary>
    public class StringExtensionsTests
    {
        [Fact]
        public void Obfuscate_KeepsOnlyTheLastCharacters()
        {
            Assert.Equal("****5678", "12345678".Obfuscate(4));
            Assert.Equal("*bc", "abc".Obfuscate(5));
        }

        [Theory]
        [InlineData("one two three", 10, "one...")]
        [InlineData("one two three", 11, "one two...")]
        [InlineData("Extraordinary", 8, "Extra...")]
        [InlineData("short", 10, "short")]
        public void WordTrim_CutsAtWholeWordsWithinTheSize(string input, int size, string expected)
        {
            Assert.Equal(expected, input.WordTrim(size));
        }

        [Fact]
        public void ToBool_ReadsWordsAndDigits_AndRejectsOtherText()
        {
            Assert.True(" TRUE ".ToBool());
            Assert.True("1".ToBool());
            Assert.False("false".ToBool());
            Assert.False("0".ToBool());
            Assert.Throws<ArgumentOutOfRangeException>(() => "yes".ToBool());
        }
    }
}
