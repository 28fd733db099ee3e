// Stand-in for Android.Text.SpannedString (Mono.Android): immutable text, as FromHtml and TextView hand it out.
using Java.Lang;

namespace Android.Text
{
    public sealed class SpannedString : ISpanned
    {
        private readonly string text;

        public SpannedString(string text)
        {
            this.text = text ?? string.Empty;
        }

        public int Length() => text.Length;

        public char CharAt(int index) => text[index];

        public ICharSequence SubSequenceFormatted(int start, int end) => new SpannedString(text.Substring(start, end - start));

        public override string ToString() => text;
    }
}
