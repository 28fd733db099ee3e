/*
 * Summary row for one branch office in a list response, with its own nested Attribute type. Beyond
 * the detail model it adds nullable coordinates and a FormattedUrl, and it leaves out description,
 * cover image and tax fields.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace WELVELIN.Public.Facade.Models.BranchOffice
{
    /// <summary>
    /// List response item.
    /// </summary>
    public class BranchOfficeListResItem
    {
        public class Attribute
        {
            public int Id { get; set; }

            public String Identifier { get; set; }

            public String Name { get; set; }

            public String IconUrl { get; set; }

            public Boolean IsHighlighted { get; set; }

            /// <summary>
            /// JsonIgnore drops this from the JSON output, so it can be filled server-side without
            /// being exposed.
            /// </summary>
            [JsonIgnore]
            public String IconGeneratedFileName { get; set; }
        }

        public int Id { get; set; }

        public String Name { get; set; }
        /// <summary>
        /// Coordinates are nullable decimals, so an office without a location serializes both as
        /// null rather than zero.
        /// </summary>
        public Decimal? Longitude { get; set; }
        public Decimal? Latitude { get; set; }

        public String Address { get; set; }
        public String PhoneNumber { get; set; }

        public int? OpenFromHour { get; set; }
        public int? OpenFromMinutes { get; set; }
        public int? OpenUntilHour { get; set; }
        public int? OpenUntilMinutes { get; set; }

        public List<BranchOfficeListResItem.Attribute> Attributes { get; set; }

        public String FormattedUrl { get; set; }
    }
}
