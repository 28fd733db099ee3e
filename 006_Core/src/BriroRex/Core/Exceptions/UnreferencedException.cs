/*
 * Exception type with an optional message and no extra data.
 */
using System;

namespace BriroRex.Core.Exceptions
{
    public class UnreferencedException : Exception
    {
        public UnreferencedException() : base()
        {
        }
        public UnreferencedException(string message) : base(message)
        {
        }
    }
}
