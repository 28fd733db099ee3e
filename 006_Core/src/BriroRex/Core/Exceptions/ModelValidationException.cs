/*
 * Exception carrying per-property validation errors, built either from a single name and message
 * or from a list the caller passes, and exposing them as JSON through Message.
 */
using BriroRex.Core.Validation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BriroRex.Core.Exceptions
{
    public class ModelValidationException : Exception
    {
        public IEnumerable<PropertyValidationError> PropertyValidationErrors { get; private set; }

        public ModelValidationException(string propertyName, string errorMessage)
        {
            PropertyValidationErrors = new List<PropertyValidationError>()
            {
                new PropertyValidationError { Name = propertyName, Message = errorMessage }
            };
        }

        public ModelValidationException(List<PropertyValidationError> propertyValidationErrors)
        {
            // The list is stored by reference, not copied, so later changes to it show in Message.
            PropertyValidationErrors = propertyValidationErrors;
        }

        public override string Message
        {
            get
            {
                // Serialized again on every read.
                return JsonConvert.SerializeObject(PropertyValidationErrors);
            }
        }
    }
}
