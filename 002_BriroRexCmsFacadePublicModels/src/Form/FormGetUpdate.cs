/*
 * Request and response for loading a form's stored values. Each Field has one nullable slot per
 * value kind, plus helpers that are hidden from JSON.
 */
namespace BriroRex.Cms.Facade.Public.Models.Form
{
    using BriroRex.Cms.Core.Abstractions.Enumerations;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class FormGetUpdateReq
    {
        /// <summary>
        /// Id is nullable, so an omitted value stays null and fails the Required check instead of
        /// defaulting to zero.
        /// </summary>
        [Required]
        public int? Id { get; set; }
    }

    public class FormGetUpdateRes
    {
        public class Field
        {
            public int Id { get; set; }
            public decimal? DecimalValue { get; set; }
            public Guid? GuidValue { get; set; }
            public List<Guid> GuidArrayValue { get; set; }
            public bool? BoolValue { get; set; }
            public string StringValue { get; set; }
            public int? IntValue { get; set; }
            public DateTime? DateValue { get; set; }
            public List<int> IntArrayValue { get; set; }

            /// <summary>
            /// ComponentType, Guids and SelectedIds are JsonIgnore-marked, so they live only on the
            /// server object and are neither written to nor read from JSON.
            /// </summary>
            [JsonIgnore]
            public FormFieldDefinitionComponentType ComponentType { get; set; }

            [JsonIgnore]
            public List<Guid> Guids { get; set; }

            [JsonIgnore]
            public List<int> SelectedIds { get; set; }
        }

        public int Id { get; set; }
        public IEnumerable<Field> Fields { get; set; }
    }
}
