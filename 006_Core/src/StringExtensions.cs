/*
 * Stateless string helpers for casing, length trimming, line wrapping, parsing and masking. Many
 * return the input as-is when it is null or whitespace, and TryConvertToUInt32IpAddress hands its
 * conversion to IPAddressExtensions.
 */
using BriroRex.Core;

using Newtonsoft.Json.Serialization;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

public static class StringExtensions
{
    public static string ToLowerCamelCase(this string input)
    {
        if (string.IsNullOrWhiteSpace(input))
        {
            return input;
        }

        // Each dot-separated segment goes through Json.NET's camel-case resolver separately, and
        // empty segments are dropped, so "Order..ItemCount" becomes "order.itemCount".
        var contract = new CamelCasePropertyNamesContractResolver();

        var nodes = input.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
        var builder = new List<string>();

        foreach (var item in nodes)
        {
            builder.Add(contract.GetResolvedPropertyName(item));
        }

        return string.Join(".", builder);
    }

    public static string DefaultIfNull(this string input, string defaultValue)
    {
        return input ?? defaultValue;
    }

    public static string TrimOnFirst(this string input, char ch)
    {
        if (input.IsEmpty())
        {
            return input;
        }

        // Keeps the text before the first ch, so "key=a=b" with '=' gives "key"; without ch, the
        // input comes back unchanged.
        var index = input.IndexOf(ch);
        if (index == -1)
        {
            return input;
        }

        return input.Substring(0, index);
    }

    public static string Replace(this string input, Dictionary<string, string> replacements)
    {
        if (input.IsEmpty())
        {
            return input;
        }

        if (replacements.IsEmpty())
        {
            return input;
        }

        // Pairs apply in dictionary enumeration order, each to the previous result, so text
        // produced by one pair can be rewritten by a later pair.
        foreach (var character in replacements)
        {
            input = input.Replace(character.Key, character.Value);
        }

        return input;
    }

    public static bool ToBool(this string value)
    {
        if (value == null)
        {
            throw new ArgumentNullException(nameof(value));
        }

        // Case and surrounding whitespace are ignored, so " TRUE " and "1" both give true;
        // anything other than true, false, 1 or 0 throws.
        value = value.ToLower().Trim();
        if (value == "true")
        {
            return true;
        }

        if (value == "false")
        {
            return false;
        }

        if (value == "1")
        {
            return true;
        }

        if (value == "0")
        {
            return false;
        }

        throw new ArgumentOutOfRangeException(value, $"{value} is not a boolean value.");
    }

    public static bool TryConvertToUInt32IpAddress(this string ipAddressString, out uint value)
    {
        // value starts at 0, so every false return leaves it at 0; an IPv6 string parses but fails
        // the four-byte conversion and returns false.
        value = 0;

        if (IPAddress.TryParse(ipAddressString, out IPAddress ipAddress))
        {
            if (ipAddress.TryConvertToUInt32(out uint uintValue))
            {
                value = uintValue;
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Converts to string with capital case for new words.
    /// </summary>
    /// <param name="input">The input.</param>
    /// <returns></returns>
    /// <example>ThisIsAString -> This Is A String.</example>
    public static string CapitalCaseToWords(this string input)
    {
        if (string.IsNullOrWhiteSpace(input))
        {
            return input;
        }

        var builder = new StringBuilder();
        foreach (var part in input)
        {
            // A space goes before each uppercase letter except the first character, so consecutive
            // capitals are split apart: "HTTPCode" becomes "H T T P Code".
            if (char.IsUpper(part))
            {
                if (builder.Length > 0)
                {
                    builder.Append(' ');
                }
            }
            builder.Append(part);
        }

        return builder.ToString();
    }

    public static string WordTrim(this string input, int size)
    {
        // A size below 3 leaves no room for the three-character "..." suffix.
        if (size < 3)
        {
            throw new ArgumentOutOfRangeException(nameof(size));
        }

        if (string.IsNullOrWhiteSpace(input))
        {
            return input;
        }

        if (input.Length <= size)
        {
            return input;
        }

        var words = input.Split(new[]
        {
            ' '
        }, StringSplitOptions.RemoveEmptyEntries);

        // If even the first word and its space exceed size - 3, the text is cut mid-word:
        // "Internationalization rocks" with size 10 gives "Interna...".
        if (words[0].Length + 1 > size - 3)
        {
            return input.Substring(0, size - 3) + "...";
        }

        var index = 0;
        var builder = new StringBuilder();
        // Whole words are appended while the text so far, trailing space included, plus the next
        // word fits in size - 3: "the quick brown fox" with size 12 keeps "the quick " and stops
        // at "brown", since 10 + 5 > 9.
        while (index < words.Length && builder.Length + words[index].Length <= size - 3)
        {
            builder.Append(words[index]);
            builder.Append(" ");

            index++;
        }

        // Drops the last appended space; the first-word check guarantees that at least one word
        // was appended.
        builder.Remove(builder.Length - 1, 1);
        builder.Append("...");

        return builder.ToString();
    }

    public static string SentenceTrim(this string input, int size)
    {
        if (size < 3)
        {
            throw new ArgumentOutOfRangeException(nameof(size));
        }

        if (string.IsNullOrWhiteSpace(input))
        {
            return input;
        }

        if (input.Length <= size)
        {
            return input;
        }

        // Splits on periods and drops empty pieces, and each kept piece gets its period back; text
        // after the last period also counts as a piece.
        var words = input.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);

        var index = 0;
        var builder = new StringBuilder();
        // Pieces are kept while the text plus the next piece and its period fits in size - 3;
        // "..." is appended even when no piece fits.
        while (index < words.Length && builder.Length + words[index].Length + 1 <= size - 3)
        {
            builder.Append(words[index]);
            builder.Append(".");

            index++;
        }

        builder.Append("...");

        return builder.ToString();
    }

    public static string TrimFull(this string input)
    {
        if (string.IsNullOrWhiteSpace(input))
        {
            return null;
        }

        // Only the plain space character is removed, so " a b " becomes "ab" while tabs and line
        // breaks stay.
        if (input.Contains(" "))
        {
            input = input.Replace(" ", "");
        }

        return input;
    }

    public static string TrimSpace(this string input)
    {
        if (string.IsNullOrEmpty(input))
        {
            return input;
        }

        // Repeats until no double space is left, because one Replace pass only halves a run: four
        // spaces become two, then one.
        while (input.Contains("  "))
        {
            input = input.Replace("  ", " ");
        }

        return input;
    }

    public static string InsertLineBreaks(this string input, int maxLineLength, string separator)
    {
        if (string.IsNullOrWhiteSpace(input))
        {
            return input;
        }

        return string.Join(separator, input.BreakToLines(maxLineLength));
    }

    public static string Crop(this string input, int maxLength)
    {
        if (string.IsNullOrWhiteSpace(input))
        {
            return input;
        }

        if (input.Length <= maxLength)
        {
            return input;
        }

        // Cuts to the first maxLength characters and, unlike WordTrim, adds no ellipsis.
        return input.Substring(0, maxLength);
    }

    public static IEnumerable<string> BreakToLines(this string input, int maxLineLength)
    {
        if (string.IsNullOrWhiteSpace(input))
        {
            return Enumerable.Empty<string>();
        }

        // Splitting on single spaces with empty entries removed collapses runs of spaces, while
        // tabs and line breaks stay inside words.
        var words = input.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);

        List<string> sb = new List<string>();
        string curLine = string.Empty;
        foreach (string word in words)
        {
            // A new line starts when the word plus its joining space would pass maxLineLength: "aa
            // bb cc" with 5 gives "aa bb" and "cc". A word longer than the limit is never split
            // and ends up on a line by itself.
            if (curLine.Length > 0 && curLine.Length + word.Length + 1 > maxLineLength)
            {
                sb.Add(curLine);
                curLine = string.Empty;
            }

            if (curLine.Length > 0)
            {
                curLine += " ";
            }

            curLine += word;
        }

        // The last line is always added.
        sb.Add(curLine);

        return sb;
    }

    public static string NullIfWhiteSpace(this string input)
    {
        if (string.IsNullOrWhiteSpace(input))
        {
            return null;
        }

        return input;
    }

    public static string ExtractDigits(this string input)
    {
        if (string.IsNullOrWhiteSpace(input))
        {
            return string.Empty;
        }

        StringBuilder builder = new StringBuilder();
        // Only ASCII 0 to 9 pass, so "a1b2c3" gives "123" and other Unicode digits are dropped.
        foreach (var character in input.Where(c => c >= '0' && c <= '9'))
        {
            builder.Append(character);
        }

        return builder.ToString();
    }

    public static string Obfuscate(this string input, int visibleCount)
    {
        if (string.IsNullOrWhiteSpace(input))
        {
            return input;
        }

        if (input.Length == 1)
        {
            return "*";
        }

        var builder = new StringBuilder();

        // When the input is no longer than visibleCount, only the first character is masked: "abc"
        // with 4 gives "*bc".
        if (input.Length <= visibleCount)
        {
            builder.Append('*');
            builder.Append(input.Substring(1, input.Length - 1));

            return builder.ToString();
        }

        // Otherwise the first Length - visibleCount characters are masked and the rest are kept:
        // "12345678" with 4 gives starCount 4 and "****5678".
        var starCount = input.Length - visibleCount;

        builder.Append('*'.Repeat(starCount));
        builder.Append(input.Substring(starCount, input.Length - starCount));

        return builder.ToString();
    }
}
