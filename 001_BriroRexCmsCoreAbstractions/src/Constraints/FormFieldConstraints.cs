/*
 * Caps a form field's CSS class string at 100 characters, the same value as FormRowConstraints.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class FormFieldConstraints
    {
        public const int MaxCssClassesLength = 100;
    }
}
