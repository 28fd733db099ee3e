/*
 * Exception for denied access that carries an AccessViolationSeverity, fixed at construction
 * because its setter is private.
 */
using BriroRex.Core.Abstractions.Enumerations;
using System;

namespace BriroRex.Core.Exceptions
{
    public class AccessDeniedException : Exception
    {
        public AccessViolationSeverity Severity { get; private set; }

        public AccessDeniedException(
            string message,
            AccessViolationSeverity severity) : base(message)
        {
            Severity = severity;
        }
    }
}
