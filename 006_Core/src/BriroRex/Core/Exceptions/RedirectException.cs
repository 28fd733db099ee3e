using System;

namespace BriroRex.Core.Exceptions
{
    /// <summary>
    /// Throw this when ever an exception should redirect the client
    /// </summary>
    public class RedirectException : Exception
    {
        /// <summary>
        /// Only Url carries data, and Message stays the base default text.
        /// </summary>
        public string Url { get; private set; }

        public RedirectException(string url)
        {
            Url = url;
        }
    }
}
