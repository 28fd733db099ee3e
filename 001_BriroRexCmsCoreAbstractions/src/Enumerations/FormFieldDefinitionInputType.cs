/*
 * Three int-backed input kinds with values 0, 2 and 3; no member is 1.
 */
namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum FormFieldDefinitionInputType
    {
        Text = 0,

        Integer = 2,

        Decimal = 3
    }
}
