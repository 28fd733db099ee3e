/*
 * Message-only exception type, named for bad requests.
 */
using System;

namespace BriroRex.Core.Exceptions
{
    public class BadRequestException : Exception
    {
        public BadRequestException(string message) : base(message)
        {

        }
    }
}
