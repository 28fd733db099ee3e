/*
 * Caps a form row's CSS class string at 100 characters, the same as for form fields.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class FormRowConstraints
    {
        public const int MaxCssClassesLength = 100;
    }
}
