/*
 * String helpers for links. GenerateRelativeUrl turns a phrase into a lowercase ASCII hyphenated
 * slug, FormatUrl makes sure a scheme is present, and TwitterFormatUrl turns a handle, bare path
 * or partial address into an https Twitter URL. Each returns null, empty or whitespace input
 * unchanged.
 */
using System.Globalization;
using System.Text;

namespace BriroRex.Core.Helpers
{
    public class UrlFormatter
    {
        public string GenerateRelativeUrl(string sentence)
        {
            if (string.IsNullOrWhiteSpace(sentence))
            {
                return sentence;
            }

            // FormD splits accented letters into a base letter plus combining marks, and the loop
            // drops the marks: "Čaj & Kava!" yields "caj---kava-" before cleanup. Letters with no
            // decomposition, such as đ, become hyphens.
            sentence = sentence.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();

            foreach (var c in sentence)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    if ((c >= '0' && c <= '9') || (c >= 'a' && c <= 'z'))
                    {
                        sb.Append(c);
                    }
                    else if (c >= 'A' && c <= 'Z')
                    {
                        // ASCII uppercase becomes lowercase by offset: 'A' (65) + 32 = 'a' (97).
                        sb.Append((char)(c + 32));
                    }
                    else
                    {
                        sb.Append('-');
                    }
                }
            }

            var result = sb.ToString().Normalize(NormalizationForm.FormC);

            // The loop repeats because one Replace pass turns "---" into "--". It ends with single
            // hyphens only, and the trims below then turn "caj-kava-" into "caj-kava".
            while (result.Contains("--"))
            {
                result = result.Replace("--", "-");

            }

            if (result.EndsWith("-"))
            {
                result = result.TrimEnd('-');
            }

            if (result.StartsWith("-"))
            {
                result = result.TrimStart('-');
            }

            return result;
        }

        public string FormatUrl(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return input;
            }

            if (!input.StartsWith("http"))
            {
                input = "http://" + input;
            }

            return input;
        }

        public string TwitterFormatUrl(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return input;
            }

            if (input.StartsWith("@"))
            {
                input = input.Replace("@", "");
                return "https://twitter.com/" + input;
            }

            else
            {
                if (input.Contains("www.twitter.com"))
                {
                    input = input.Replace("www.", "");
                }

                if (input.StartsWith("twitter.com"))
                {
                    return "https://" + input;
                }

                else if (input.StartsWith("http://"))
                {
                    return input.Replace("http://", "https://");
                }

                else
                {
                    if (!input.Contains("twitter.com"))
                    {
                        return "https://twitter.com/" + input;
                    }

                    else
                    {
                        if (!input.StartsWith("https://"))
                        {
                            return "https://" + input;
                        }

                        return input;
                    }
                }
            }
        }
    }
}
