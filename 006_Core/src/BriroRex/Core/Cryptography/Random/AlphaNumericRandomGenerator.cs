/*
 * Draws cryptographically random integers, characters and strings. Integer draws go to
 * RandomNumberGenerator.GetInt32. Every character overload builds a char set from CharacterSet
 * flags via CharExtensions.CreateSet, from a custom list, or from both, and ends in the private
 * GenerateCharFrom. That method takes one random byte per attempt, retries until IsFairDraw
 * accepts it, then indexes with modulo. Sequence methods share one generator across all characters
 * of the string.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace BriroRex.Core.Cryptography.Random
{
    public class AlphaNumericRandomGenerator : IRandomGenerator
    {
        /// <summary>
        /// Example: GenerateNumber(1, 6) calls GetInt32(1, 7) and returns 1 through 6.
        /// </summary>
        public int GenerateNumber(int fromInclusive, int toInclusive)
        {
            // +1 because toInclusive is not included
            return RandomNumberGenerator.GetInt32(fromInclusive, toInclusive + 1);
        }

        public byte GenerateByte(byte fromInclusive, byte toInclusive)
        {
            // Both byte bounds widen to int, so the result already lies in byte range before the
            // cast.
            return (byte)GenerateNumber(fromInclusive, toInclusive);
        }

        public char GenerateCharFrom(IEnumerable<char> set)
        {
            using RandomNumberGenerator generator = RandomNumberGenerator.Create();
            return GenerateCharFrom(generator, set);
        }

        public char GenerateCharFrom(CharacterSet sets)
        {
            IEnumerable<char> set = CharExtensions.CreateSet(sets);
            return GenerateCharFrom(set);
        }

        public char GenerateChar()
        {
            CharacterSet sets = CharacterSet.LowerCase | CharacterSet.UpperCase | CharacterSet.Digits;
            return GenerateCharFrom(sets);
        }

        public char GenerateCharFrom(CharacterSet sets, IEnumerable<char> customSet)
        {
            // Custom characters come first, then the flagged sets; duplicates are kept, so a
            // character present in both is drawn twice as often.
            var set = new List<char>(customSet);
            set.AddRange(CharExtensions.CreateSet(sets));
            return GenerateCharFrom(set);
        }

        public string GenerateCharSequenceFrom(IEnumerable<char> set, int length)
        {
            var stringBuilder = new StringBuilder();
            using RandomNumberGenerator generator = RandomNumberGenerator.Create();
            for (int i = 0; i < length; i++)
            {
                char character = GenerateCharFrom(generator, set);
                stringBuilder.Append(character);
            }
            return stringBuilder.ToString();
        }

        public string GenerateCharSequenceFrom(CharacterSet sets, int length)
        {
            IEnumerable<char> set = CharExtensions.CreateSet(sets);
            return GenerateCharSequenceFrom(set, length);
        }

        public string GenerateCharSequence(int length)
        {
            CharacterSet sets = CharacterSet.LowerCase | CharacterSet.UpperCase | CharacterSet.Digits;
            return GenerateCharSequenceFrom(sets, length);
        }

        public string GenerateCharSequenceFrom(CharacterSet sets, IEnumerable<char> customSet, int length)
        {
            var set = new List<char>(customSet);
            set.AddRange(CharExtensions.CreateSet(sets));
            return GenerateCharSequenceFrom(set, length);
        }

        private char GenerateCharFrom(RandomNumberGenerator generator, IEnumerable<char> set)
        {
            // Count and ElementAt each walk the enumerable, so a lazy set is enumerated again on
            // every call.
            int setSize = set.Count();
            var buffer = new byte[1];
            do
            {
                generator.GetBytes(buffer);
            } while (!buffer[0].IsFairDraw(setSize));

            // Once a byte is accepted, modulo maps it onto the set: with 62 characters, byte 140
            // gives index 16.
            int index = buffer[0] % setSize;
            char value = set.ElementAt(index);
            return value;
        }
    }
}
