// Stand-in for Java.Lang.ICharSequence (Mono.Android): java.lang.CharSequence.
namespace Java.Lang
{
    public interface ICharSequence
    {
        int Length();

        char CharAt(int index);

        ICharSequence SubSequenceFormatted(int start, int end);
    }
}
