using Newtonsoft.Json;
using System;

namespace BriroRex.Core.Exceptions
{
    /// <summary>
    /// A snapshot of an exception and the request it happened in. ToString emits JSON, so every
    /// public property here becomes a JSON field.
    /// </summary>
    public class ExceptionStackInfo
    {
        /// <summary>
        /// Body and Headers are held as single strings, not in parsed form.
        /// </summary>
        public class RequestInfo
        {
            /// <summary>
            /// Request URL
            /// </summary>
            public string Url { get; set; }
            /// <summary>
            /// Request query string
            /// </summary>
            public string QueryString { get; set; }
            /// <summary>
            /// Request body
            /// </summary>
            public string Body { get; set; }
            /// <summary>
            /// Request headers
            /// </summary>
            public string Headers { get; set; }
            /// <summary>
            /// Client IP
            /// </summary>
            public string RemoteIpAddress { get; set; }
            /// <summary>
            /// Client port
            /// </summary>
            public int RemotePort { get; set; }
        }

        public string TypeName { get; set; }
        /// <summary>
        /// Method name where Exception is thrown
        /// </summary>
        public string MethodName { get; set; }

        /// <summary>
        /// Message from the exception and all inner exceptions
        /// </summary>
        public string RecursiveMessage { get; set; }

        /// <summary>
        /// The source code file name where the exception occurs
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// File line number
        /// </summary>
        public int FileLineNumber { get; set; }

        /// <summary>
        /// The text representation of the immediate frames on the call stack
        /// </summary>
        public string InnerStackTrace { get; set; }

        /// <summary>
        /// Logged claims
        /// </summary>
        public string Claims { get; set; }

        public RequestInfo Request { get; set; }

        public string TypeLoadErrors { get; set; }

        /// <summary>
        /// Returns the info serialized as JSON.
        /// </summary>
        public override string ToString()
        {
            // Uses the default Newtonsoft settings, so null properties are written as null and
            // Request is nested as an object.
            return JsonConvert.SerializeObject(this);
        }
    }
}
