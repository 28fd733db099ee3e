/*
 * Normalizes a phone number against country specifications in two passes, first as entered and
 * then with the default country code prefixed. It returns true at the first specification that
 * accepts the number and leaves the normalized digits in the out parameter.
 */
using System.Collections.Generic;

namespace BriroRex.Core.Helpers
{
    public class MobilePhoneNumberFormatter
    {
        public bool TryFormat(string unformattedNumber, string defaultCountryCode, out string formattedNumber, IEnumerable<CountryMobilePhoneNumberSpecification> specifications)
        {
            formattedNumber = unformattedNumber.ExtractDigits();
            // Stripping leading zeros turns an international "00387…" into "387…" and a national
            // "061…" into "61…".
            formattedNumber = formattedNumber.TrimStart('0');

            foreach (var specification in specifications)
            {
                if (specification.IsMatch(formattedNumber))
                {
                    return true;
                }
            }

            // This is the second pass, and on failure the out value keeps the prefixed form. The
            // specifications are enumerated twice, so the sequence must be re-enumerable.
            formattedNumber = defaultCountryCode + formattedNumber;

            foreach (var specification in specifications)
            {
                if (specification.IsMatch(formattedNumber))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
