/*
 * Builds lists of characters from inclusive ranges or from CharacterSet flags, and repeats a
 * character into a string. The flag-based CreateSet always appends digits first, then lower case,
 * then upper case, so the order of the list does not depend on how the flags were combined.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System;
using System.Collections.Generic;
using System.Text;

public static class CharExtensions
{
    /// <summary>
    /// Both ends are inclusive: ('a', 'c') yields a, b, c, and equal ends yield a single character.
    /// </summary>
    public static IEnumerable<char> CreateSet(char startChar, char endChar)
    {
        if (startChar > endChar)
            throw new ArgumentOutOfRangeException(nameof(endChar), $"{nameof(CreateSet)}: endChar must be higher than startChar!");

        List<char> set = new List<char>();

        for (char c = startChar; c <= endChar; c++)
        {
            set.Add(c);
        }

        return set;
    }

    /// <summary>
    /// Each flag that HasFlag finds adds its range, and a value with none of the three flags gives
    /// an empty list.
    /// </summary>
    public static IEnumerable<char> CreateSet(CharacterSet sets)
    {
        List<char> set = new List<char>();

        if (sets.HasFlag(CharacterSet.Digits))
            set.AddRange(CreateDigitSet());
        if (sets.HasFlag(CharacterSet.LowerCase))
            set.AddRange(CreateLowerCaseSet());
        if (sets.HasFlag(CharacterSet.UpperCase))
            set.AddRange(CreateUpperCaseSet());

        return set;
    }

    public static IEnumerable<char> CreateLowerCaseSet()
    {
        return CreateSet('a', 'z');
    }

    public static IEnumerable<char> CreateUpperCaseSet()
    {
        return CreateSet('A', 'Z');
    }

    public static IEnumerable<char> CreateDigitSet()
    {
        return CreateSet('0', '9');
    }

    /// <summary>
    /// A zero or negative count skips the loop and returns an empty string; 'x'.Repeat(3) gives
    /// "xxx".
    /// </summary>
    public static string Repeat(this char ch, int count)
    {
        StringBuilder sb = new StringBuilder();

        for (int i = 0; i < count; i++)
        {
            sb.Append(ch);
        }

        return sb.ToString();
    }
}
