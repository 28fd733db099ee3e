/*
 * Nine form field component kinds, stored as int and numbered 0 to 8 in order; Input is 0 and so
 * the default.
 */
namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum FormFieldDefinitionComponentType
    {
        Input = 0,

        Textarea = 1,

        DatePicker = 2,

        DateTimePicker = 3,

        Checkbox = 4,

        SingleSelector = 5,

        MultiSelector = 6,

        SingleUpload = 7,

        MultiUpload = 8
    }
}
