/*
 * A nullable text value paired with a flag marking whether it counts as translated.
 */
namespace BriroRex.I18n.Core.Abstractions.Dto
{
    public class LocalizedValue
    {
        public string? Value { get; set; }

        public bool Translated { get; set; }
    }
}
