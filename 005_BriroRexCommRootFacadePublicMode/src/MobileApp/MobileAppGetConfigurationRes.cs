/*
 * Returns app configuration: an icon thumbnail URL, named styles that each hold typed property
 * values, and a style configuration object.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Facade.Public.Models.MobileApp
{
    public class MobileAppGetConfigurationRes
    {
        public string IconThumbnailUrl { get; set; }
        [JsonIgnore]
        public string IconThumbnailGeneratedFileName { get; set; }
        public IEnumerable<StyleDto> Styles { get; set; }
        public MobileAppStyleConfiguration StyleConfiguration { get; set; }

        public class StyleDto
        {
            public string Identifier { get; set; }
            public IEnumerable<PropertyDto> Properties { get; set; }

            /// <summary>
            /// One style property. Type names the property and Value holds its setting as a string.
            /// </summary>
            public class PropertyDto
            {
                public MobileAppStylePropertyType Type { get; set; }
                public string Value { get; set; }
            }
        }

        /// <summary>
        /// Holds only SignInTheme, which is marked obsolete.
        /// </summary>
        public class MobileAppStyleConfiguration
        {
            [Obsolete("This is worthless. Remove it once new major release of all gatherup tenants is done.")]
            public SignInTheme SignInTheme { get; set; }
        }
    }
}
