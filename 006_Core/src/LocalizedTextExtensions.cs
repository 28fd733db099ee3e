using BriroRex.Core.Abstractions.Localization;

using System.Collections.Generic;
using System.Linq;

public static class LocalizedTextExtensions
{
    /// <summary>
    /// Gets value of the localized text using the specified locale id.
    /// </summary>
    /// <param name="texts">The texts.</param>
    /// <param name="localeId">The locale identifier.</param>
    /// <returns></returns>
    public static string GetValue(this IEnumerable<LocalizedText> texts, int localeId)
    {
        // Null or empty input returns null instead of throwing.
        if (texts.IsEmpty())
        {
            return null;
        }

        // When several texts share the locale, the first in sequence order wins; no match returns
        // null.
        return texts
            .Where(lt => lt.LocaleId == localeId)
            .Select(lt => lt.Value)
            .FirstOrDefault();
    }
}
