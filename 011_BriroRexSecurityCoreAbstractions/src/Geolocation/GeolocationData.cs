/*
 * Newtonsoft.Json target for a geolocation lookup result: each JsonProperty maps a lowercase or
 * snake_case JSON name onto a property, so CountryCode reads "country_code" and CityName reads
 * "city". The nested ErrorDto carries an error's code, type and info.
 */
using Newtonsoft.Json;

namespace BriroRex.Security.Core.Abstractions.Geolocation
{
    public class GeolocationData
    {
        [JsonProperty( "country_code" )]
        public string CountryCode { get; set; }
        
        [JsonProperty( "city" )]
        public string CityName { get; set; }
        
        /// <summary>
        /// The coordinates and Success are nullable, so a JSON value that is missing or null stays
        /// null rather than becoming 0 or false.
        /// </summary>
        [JsonProperty( "latitude" )]
        public decimal? Latitude { get; set; }

        [JsonProperty( "longitude" )]
        public decimal? Longitude { get; set; }

        [JsonProperty( "success" )]
        public bool? Success { get; set; }

        [JsonProperty( "error" )]
        public ErrorDto Error { get; set; }
        
        public class ErrorDto
        {
            [JsonProperty( "code" )]
            public int Code { get; set; }
        
            [JsonProperty( "type" )]
            public string Type { get; set; }
        
            [JsonProperty( "info" )]
            public string Info { get; set; }
        }
    }
}
