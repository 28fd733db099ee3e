/*
 * Byte-backed translation state with explicit numeric values, each member tagged with a select
 * order attribute.
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.I18n.Core.Abstractions.Enumerations
{
    public enum TranslationStatus : byte
    {
        [SelectOrder(0)]
        MissingTranslation = 0,

        [SelectOrder(0)]
        Translated = 1
    }
}
