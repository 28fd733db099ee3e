// Stand-in for Android.Text.Html (Mono.Android): HTML to text with Android's line breaks (legacy mode), no spans.
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Android.Text
{
    public static class Html
    {
        private static readonly Regex Token = new Regex(
            @"<!--.*?-->|<(?<close>/?)(?<tag>[a-zA-Z][a-zA-Z0-9]*)[^>]*>|(?<text>[^<]+|<)", RegexOptions.Singleline);

        private static readonly Regex Block = new Regex("^(p|div|ul|li|blockquote|h[1-6])$");

        public static ISpanned FromHtml(string source) => FromHtml(source, FromHtmlOptions.ModeLegacy);

        /// <summary>
        /// br gives a line break; p, div, ul, li, blockquote and headings are set off by a blank line
        /// at their start and end; whitespace runs become one space; entities are decoded; other tags
        /// are dropped and their text kept.
        /// </summary>
        public static ISpanned FromHtml(string source, FromHtmlOptions flags)
        {
            var text = new StringBuilder();
            foreach (Match token in Token.Matches(source ?? string.Empty))
            {
                var tag = token.Groups["tag"].Value.ToLowerInvariant();
                if (token.Groups["text"].Success)
                {
                    AppendCollapsed(text, WebUtility.HtmlDecode(token.Value));
                }
                else if (tag == "br" && token.Groups["close"].Length == 0)
                {
                    text.Append('\n');
                }
                else if (Block.IsMatch(tag) && text.Length > 0)
                {
                    var newlines = 0;
                    for (var i = text.Length - 1; i >= 0 && text[i] == '\n'; i--) newlines++;
                    text.Append('\n', System.Math.Max(0, 2 - newlines));
                }
            }
            return new SpannedString(text.ToString());
        }

        private static void AppendCollapsed(StringBuilder text, string run)
        {
            foreach (var c in run)
            {
                if (c != ' ' && c != '\n' && c != '\r' && c != '\t')
                {
                    text.Append(c);
                }
                else if (text.Length > 0 && text[text.Length - 1] != ' ' && text[text.Length - 1] != '\n')
                {
                    text.Append(' ');
                }
            }
        }
    }
}
