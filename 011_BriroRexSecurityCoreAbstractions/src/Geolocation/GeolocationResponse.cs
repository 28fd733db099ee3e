/*
 * Wraps a lookup outcome together with its parsed data, any exception message, and the raw HTTP
 * status code and body. A new instance has Result Failure, the enum's zero.
 */
using BriroRex.Security.Core.Abstractions.Enumerations;

namespace BriroRex.Security.Core.Abstractions.Geolocation
{
    public class GeolocationResponse
    {
        public GeolocationResult Result { get; set; }
        
        public GeolocationData Data { get; set; }

        public string ExceptionMessage { get; set; }

        public int? HttpResponseStatusCode { get; set; }

        public string HttpResponseBody { get; set; }
    }
}
