/*
 * Response model for one branch office's details, with a nested Attribute type listed under
 * Attributes. Properties marked JsonIgnore stay on the object for server-side use but are left out
 * when Newtonsoft.Json serializes it.
 */
using System;
using System.Collections.Generic;
using WELVELIN.Common.Core.Abstractions;
using Newtonsoft.Json;

namespace WELVELIN.Public.Facade.Models.BranchOffice
{
    /// <summary>
    /// Details response.
    /// </summary>
    public class BranchOfficeDetailsRes
    {
        public class Attribute
        {
            public int Id { get; set; }

            public String Identifier { get; set; }

            public String Name { get; set; }

            public String IconUrl { get; set; }
            
            public String FormattedUrl { get; set; }

            /// <summary>
            /// JsonIgnore keeps this out of serialized JSON, so clients get IconUrl and never this
            /// name.
            /// </summary>
            [JsonIgnore]
            public String IconGeneratedFileName { get; set; }

            public Boolean IsHighlighted { get; set; }
        }

        public int Id { get; set; }

        public String Name { get; set; }
        public String Description { get; set; }

        public String CoverImageUrl { get; set; }

        public String Address { get; set; }
        public String PhoneNumber { get; set; }

        /// <summary>
        /// Opening times are nullable hour and minute pairs, so an office can come back with no
        /// hours set; a null is serialized as JSON null.
        /// </summary>
        public int? OpenFromHour { get; set; }
        public int? OpenFromMinutes { get; set; }
        public int? OpenUntilHour { get; set; }
        public int? OpenUntilMinutes { get; set; }

        public String VatNumber { get; set; }
        public String TaxNumber { get; set; }

        /// <summary>
        /// Each entry uses this class's own nested Attribute, which also carries FormattedUrl,
        /// unlike the list item's Attribute.
        /// </summary>
        public List<BranchOfficeDetailsRes.Attribute> Attributes { get; set; }

        /// <summary>
        /// Excluded from serialization like the attribute icon name; only CoverImageUrl reaches the
        /// client.
        /// </summary>
        [JsonIgnore]
        public String GeneratedCoverImageFileName { get; set; }

    }
}
