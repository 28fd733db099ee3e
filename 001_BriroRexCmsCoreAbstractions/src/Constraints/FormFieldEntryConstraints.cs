/*
 * The longest string value a form field entry may hold is 4000 characters.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class FormFieldEntryConstraints
    {
        public const int MaxStringValueLength = 4000;
    }
}
