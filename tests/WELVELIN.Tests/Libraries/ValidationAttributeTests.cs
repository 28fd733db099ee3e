/*
 * Validates two request types through the DataAnnotations Validator to check the library's
 * conditional, range and time attributes. Errors calls TryValidateObject with
 * validateAllProperties set to true; without it only required attributes would run. It returns the
 * error messages in result order.
 */
using BriroRex.Core.Abstractions.Attributes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;

namespace WELVELIN.Tests.Libraries
{
    /// <summary>
    /// The validation attributes of BriroRex.Core.Abstractions.
    /// </summary>
    public class ValidationAttributeTests
    {
        private class Request
        {
            public bool IsCompany { get; set; }

            [RequiredIf(nameof(IsCompany), true, ErrorMessage = "{0} is required")]
            [MinLengthIf(3, nameof(IsCompany), true, ErrorMessage = "{0} is too short")]
            public string CompanyName { get; set; }

            /// <summary>
            /// The default of 5 keeps Amount within bounds in tests that leave it unset.
            /// </summary>
            [MinValue(1), MaxValue(10.5)]
            public decimal Amount { get; set; } = 5;

            /// <summary>
            /// A null value passes, so the other tests can leave these properties unset.
            /// </summary>
            [Future]
            public DateTimeOffset? ValidUntil { get; set; }

            [Past]
            public DateTime? BornOn { get; set; }
        }

        private class Company
        {
            public string Kind { get; set; }

            [RequiredIf(nameof(Kind), "company")]
            public string Name { get; set; }

            [MinLengthIf(3, nameof(Kind), "company"), MaxLengthIf(5, nameof(Kind), "company")]
            public string Code { get; set; }
        }

        private static IEnumerable<string> Errors(object request)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(request, new ValidationContext(request), results, true);
            return results.Select(r => r.ErrorMessage);
        }

        [Fact]
        public void ConditionalAttributes_ApplyOnlyWhenTheOtherPropertyMatches()
        {
            Assert.Empty(Errors(new Request { IsCompany = false }));
            // With a null name only the required message appears, so MinLengthIf does not fail on
            // null.
            Assert.Equal(new[] { "CompanyName is required" }, Errors(new Request { IsCompany = true }));
            Assert.Equal(new[] { "CompanyName is too short" }, Errors(new Request { IsCompany = true, CompanyName = "AB" }));
            Assert.Empty(Errors(new Request { IsCompany = true, CompanyName = "ABC" }));
        }

        [Fact]
        public void ConditionalAttributes_WithoutErrorMessage_ReportTheDefaultMessage()
        {
            // Without ErrorMessage the attributes report the standard invalid-field text with the
            // property name. A null Code passes both length checks, so only Name fails.
            Assert.Equal(new[] { "The field Name is invalid." }, Errors(new Company { Kind = "company" }));
            Assert.Equal(new[] { "The field Code is invalid." }, Errors(new Company { Kind = "company", Name = "Acme", Code = "AB" }));
            Assert.Equal(new[] { "The field Code is invalid." }, Errors(new Company { Kind = "company", Name = "Acme", Code = "ABCDEF" }));
            // When Kind differs from the configured value, no condition applies, even to a Code
            // that is too short.
            Assert.Empty(Errors(new Company { Kind = "person", Code = "AB" }));
        }

        [Fact]
        public void ValueBoundsAreInclusive()
        {
            Assert.Empty(Errors(new Request { Amount = 1 }));
            Assert.Empty(Errors(new Request { Amount = 10.5m }));
            Assert.Single(Errors(new Request { Amount = 0.99m }));
            // Both bounds are inclusive: 1 and 10.5 pass, while 0.99 and 10.51 each add one error.
            Assert.Single(Errors(new Request { Amount = 10.51m }));
        }

        [Fact]
        public void FutureAndPast_CompareWithNow_AndRejectOtherTypes()
        {
            Assert.Empty(Errors(new Request { ValidUntil = DateTimeOffset.UtcNow.AddDays(1), BornOn = DateTime.UtcNow.AddYears(-20) }));
            // Both attributes compare with the current clock, so the test values lie a day or more
            // away to avoid timing effects.
            Assert.Equal(2, Errors(new Request { ValidUntil = DateTimeOffset.UtcNow.AddDays(-1), BornOn = DateTime.UtcNow.AddDays(1) }).Count());
            // A value of an unsupported type makes IsValid throw plain Exception rather than
            // return false.
            Assert.Throws<Exception>(() => new FutureAttribute().IsValid("tomorrow"));
        }
    }
}
