/*
 * Runs the mobile number formatter against three country specifications, with 387 as the default
 * country code.
 */
using BriroRex.Core.Helpers;
using BriroRex.Core.Helpers.MobilePhoneNumberSpecifications;
using Xunit;

namespace WELVELIN.Tests.Libraries
{
    /// <summary>
    /// Mobile phone numbers are formatted against the country specifications.
    /// </summary>
    public class PhoneNumberTests
    {
        private static readonly CountryMobilePhoneNumberSpecification[] Specifications =
        {
            new BosniaAndHerzegovinaMobilePhoneNumberSpecification(),
            new SerbiaMobilePhoneNumberSpecification(),
            new CroatiaMobilePhoneNumberSpecification()
        };

        [Theory]
        [InlineData("061 123 456", true, "38761123456")]
        [InlineData("+387 (60) 123-4567", true, "387601234567")]
        [InlineData("12345", false, "38712345")]
        public void TryFormat_AddsTheDefaultCountryCodeOnlyWhenNeeded(string raw, bool matches, string expected)
        {
            // Spaces, brackets, dashes and the plus sign are stripped. A leading 0 is replaced by
            // the code, and an existing 387 is not doubled. When no specification matches,
            // TryFormat returns false but still fills the output with the code prepended.
            Assert.Equal(matches, new MobilePhoneNumberFormatter().TryFormat(raw, "387", out var formatted, Specifications));
            Assert.Equal(expected, formatted);
        }
    }
}
