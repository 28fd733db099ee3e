/*
 * Checks a style value against its type and optional enumeration, like the parser's TryParse but
 * with the value type passed in rather than fixed.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;

namespace BriroRex.Comm.Root.Core.Abstractions.Mobile
{
    public interface IMobileAppStylePropertyValueValidator
    {
        /// <summary>
        /// モバイルアプリケーションのスタイルのプロパティの値が有効なパターンに合致するかを検証する。
        /// </summary>
        bool TryValidate(string value, MobileAppStylePropertyValueType valueType, MobileAppStylePropertyValueEnumeration? enumeration, out string formattedValue);
    }
}
