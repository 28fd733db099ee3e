/*
 * Exception type carrying only a message, for identity errors.
 */
using System;

namespace BriroRex.Core.Exceptions
{
    public class IdentityException : Exception
    {
        public IdentityException(string message) : base(message)
        {

        }
    }
}
