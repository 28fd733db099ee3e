/*
 * Base for per-country mobile number rules. A subclass passes its country calling code to the
 * constructor and registers destination-code prefixes, each with an allowed length range, in its
 * own constructor. IsMatch accepts a digit string that starts with the country code and whose
 * remainder starts with a registered prefix and has an allowed length. MobilePhoneNumberFormatter
 * tries several of these specifications in turn.
 */
using System.Collections.Generic;
using System.Linq;

namespace BriroRex.Core.Helpers
{
    public abstract class CountryMobilePhoneNumberSpecification
    {
        private readonly List<NumberSpecification> _numberSpecifications;

        public CountryMobilePhoneNumberSpecification(string code)
        {
            this.Code = code;
            this._numberSpecifications = new List<NumberSpecification>();
        }

        public class NumberSpecification
        {
            public string DestinationCode { get; set; }
            public int MinLength { get; set; }
            public int MaxLength { get; set; }
        }

        /// <summary>
        /// A destination code registered twice for the same country throws. The lengths count the
        /// whole number after the country code, prefix included.
        /// </summary>
        protected void AddNumberSpecification(string destinationCode, int minLength, int maxLength)
        {
            if (this._numberSpecifications.Any(ns => ns.DestinationCode == destinationCode))
            {
                throw new System.Exception("Destination code " + destinationCode + " is already registered for country code " + this.Code + ".");
            }

            this._numberSpecifications.Add(new NumberSpecification()
            {
                DestinationCode = destinationCode,
                MinLength = minLength,
                MaxLength = maxLength
            });
        }

        /// <summary>
        /// Returns the internal list itself, typed as IEnumerable, not a copy.
        /// </summary>
        public IEnumerable<NumberSpecification> GetNumberSpecifications()
        {
            return this._numberSpecifications;
        }

        public bool IsMatch(string phoneNumber)
        {
            // Example with the Bosnia and Herzegovina rules: "38761123456" drops "387" and leaves
            // "61123456", which starts with "61" and has the required 8 digits, so it matches.
            if (phoneNumber.StartsWith(this.Code))
            {
                phoneNumber = phoneNumber.Substring(this.Code.Length, phoneNumber.Length - this.Code.Length);
            }

            else
            {
                return false;
            }

            // A prefix hit with the wrong length does not end the loop, so a later specification
            // can still match; the first full match returns true.
            foreach (var specification in this._numberSpecifications)
            {
                if (phoneNumber.StartsWith(specification.DestinationCode))
                {
                    if (phoneNumber.Length >= specification.MinLength && phoneNumber.Length <= specification.MaxLength)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public string Code { get; private set; }
    }
}
