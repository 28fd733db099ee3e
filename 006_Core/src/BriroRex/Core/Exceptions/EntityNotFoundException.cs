/*
 * Exception with no message or data, built with the base constructor.
 */
using System;

namespace BriroRex.Core.Exceptions
{
    public class EntityNotFoundException : Exception
    {
        public EntityNotFoundException() : base()
        {
        }
    }
}
