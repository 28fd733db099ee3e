using BriroRex.Core.Abstractions.Enumerations;
using System.Collections.Generic;

namespace BriroRex.Core.Cryptography.Random
{
    /// <summary>
    /// Contract for random numbers and characters. Ranges include both ends, and characters come
    /// from named sets, a custom set, or both combined.
    /// </summary>
    public interface IRandomGenerator
    {
        /// <summary>
        /// Create a random integer from a specified range, include both upper and lower bound.
        /// </summary>
        /// <param name="fromInclusive">minimum value of range</param>
        /// <param name="toInclusive">maximum value of range</param>
        /// <returns>a random integer from a specified range, include both upper and lower bound.</returns>
        int GenerateNumber(int fromInclusive, int toInclusive);

        /// <summary>
        /// Create a random <see cref="byte"/> from a specified range, include both upper and lower bound.
        /// </summary>
        /// <param name="fromInclusive">minimum value of range</param>
        /// <param name="toInclusive">maximum value of range</param>
        /// <returns>A <see cref="byte"/> from the specified range</returns>
        byte GenerateByte(byte fromInclusive, byte toInclusive);

        /// <summary>
        /// Create a random <see cref="char"/> from character sets of lower, uppper and also digits.
        /// </summary>
        /// <returns>A randomly selected <see cref="char"/></returns>
        char GenerateChar();

        /// <summary>
        /// Create a random <see cref="char"/> from a character set combination of choice.
        /// </summary>
        /// <param name="sets">A <see cref="CharacterSet"/></param>
        /// <returns>A randomly selected <see cref="char"/></returns>
        char GenerateCharFrom(CharacterSet sets);

        /// <summary>
        /// Create a random <see cref="char"/> from a custom set of characters.
        /// </summary>
        /// <param name="customSet">An <see cref="IEnumerable{char}"/> to create a custom character set</param>
        /// <returns>A randomly selected <see cref="char"/></returns>
        char GenerateCharFrom(IEnumerable<char> customSet);

        /// <summary>
        /// Create a random <see cref="char"/> from character sets combination and also the custom set.
        /// </summary>
        /// <param name="sets">A <see cref="CharacterSet"/></param>
        /// <param name="customSet">A custom <see cref="IEnumerable{char}"/></param>
        /// <returns>A randomly selected <see cref="char"/></returns>
        char GenerateCharFrom(CharacterSet sets, IEnumerable<char> customSet);

        /// <summary>
        /// Create a sequence of random characters with each of string length.
        /// </summary>
        /// <param name="length">Length of sequence</param>
        /// <returns>A randomly sequence <see cref="string"/></returns>
        string GenerateCharSequence(int length);

        /// <summary>
        /// Create a random <see cref="char"/> sequence from a character set combination and also the custom set with each of string length.
        /// </summary>
        /// <param name="sets">A <see cref="CharacterSet"/></param>
        /// <param name="length">Length of sequence</param>
        /// <returns>A randomly sequence <see cref="string"/></returns>
        string GenerateCharSequenceFrom(CharacterSet sets, int length);

        /// <summary>
        /// Create a <see cref="string"/> sequence of random characters from a custom set of characters with each of string length.
        /// </summary>
        /// <param name="customSet">An <see cref="IEnumerable{char}"/> to create a custom character set</param>
        /// <param name="length">Length of sequence</param>
        /// <returns>A randomly sequence <see cref="string"/></returns>
        string GenerateCharSequenceFrom(IEnumerable<char> customSet, int length);

        /// <summary>
        /// Create a <see cref="string"/> sequence of random characters from character sets combination and also the custom set with each of string length.
        /// </summary>
        /// <param name="sets">A <see cref="CharacterSet"/></param>
        /// <param name="customSet">A custom set of <see cref="char"/></param>
        /// <param name="length">Length of sequence</param>
        /// <returns>A randomly sequence <see cref="string"/></returns>
        string GenerateCharSequenceFrom(CharacterSet sets, IEnumerable<char> customSet, int length);
    }
}
