/*
 * Carries a form submission as the form Id plus one Field per input, each with typed value slots.
 * The response returns a redirect URL.
 */
namespace BriroRex.Cms.Facade.Public.Models.Form
{
    using System;
    using System.Collections.Generic;

    public class FormSubmitReq
    {
        public class Field
        {
            public int Id { get; set; }
            public decimal? DecimalValue { get; set; }
            public Guid? GuidValue { get; set; }
            /// <summary>
            /// Multi-value answers are arrays here, while FormGetUpdateRes.Field uses List for the
            /// same slots.
            /// </summary>
            public Guid[] GuidArrayValue { get; set; }
            public bool? BoolValue { get; set; }
            public string StringValue { get; set; }
            public int? IntValue { get; set; }
            public DateTime? DateValue { get; set; }
            public int[] IntArrayValue { get; set; }
        }

        public int Id { get; set; }
        public IEnumerable<Field> Fields { get; set; }
    }

    public class FormSubmitRes
    {
        public string SuccessRedirectUrl { get; set; }
    }
}
