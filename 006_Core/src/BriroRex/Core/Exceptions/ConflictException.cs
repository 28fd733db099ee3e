/*
 * Exception for conflicts that carries a numeric SubCode, which defaults to 0 when omitted.
 */
using System;

namespace BriroRex.Core.Exceptions
{
    public class ConflictException : Exception
    {
        public int SubCode { get; private set; }

        public ConflictException(
            string message,
            int subCode = 0) : base(message)
        {
            SubCode = subCode;
        }
    }
}
