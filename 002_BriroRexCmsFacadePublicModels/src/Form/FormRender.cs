/*
 * Describes a form for rendering as nested data. The form holds rows, each row holds fields, and
 * each field points to a definition. The definition gives label, placeholder, scope, component and
 * input types, and optional selector or file-upload settings. Form-level values cover the name,
 * the success redirect or message, the notice for an already submitted form, and the form type.
 */
namespace BriroRex.Cms.Facade.Public.Models.Form
{
    using BriroRex.Cms.Core.Abstractions.Enumerations;
    using BriroRex.Cms.Facade.Public.Models.TaxonomyValue;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    public class FormRenderReq
    {
        public string Identifier { get; set; }
    }

    public class FormRenderRes
    {
        public class FieldDto
        {
            public int Id { get; set; }
            public string CssClasses { get; set; }
            public FormFieldSize Size { get; set; }
            public bool IsRequired { get; set; }
            public DefinitionDto Definition { get; set; }

            /// <summary>
            /// MinLength and MaxLength are JsonIgnore-marked, so the length limits stay on the
            /// server object and are not sent with the field.
            /// </summary>
            [JsonIgnore]
            public int? MinLength { get; set; }

            [JsonIgnore]
            public int? MaxLength { get; set; }
        }

        public class DefinitionDto
        {
            public string Label { get; set; }
            public string Placeholder { get; set; }
            public FormFieldDefinitionScope Scope { get; set; }
            public FormFieldDefinitionComponentType ComponentType { get; set; }
            public FormFieldDefinitionInputType InputType { get; set; }
            public int? FormSelectorId { get; set; }
            public FormFileUploadType? FileUploadType { get; set; }
            public string FileUploadSpecificationIdentifier { get; set; }
        }

        public class RowDto
        {
            public int Id { get; set; }
            public string CssClasses { get; set; }
            public IEnumerable<FieldDto> Fields { get; set; }
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string SuccessRedirectUrl { get; set; }
        public string SuccessResponseMessage { get; set; }
        public string AlreadySubmittedNotice { get; set; }
        /// <summary>
        /// ResponseType is nullable, so a form can carry no success response type at all.
        /// </summary>
        public FormSuccessResponseType? ResponseType { get; set; }
        public FormType Type { get; set; }
        public IEnumerable<RowDto> Rows { get; set; }
    }
}
