/*
 * Exception with no message or extra data, only its type.
 */
using System;

namespace BriroRex.Core.Exceptions
{
    public class MissingTranslationException : Exception
    {
        public MissingTranslationException() : base()
        { }
    }
}
