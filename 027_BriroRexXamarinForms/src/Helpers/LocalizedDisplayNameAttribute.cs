/*
 * Gives a field a display name looked up by key in a resource class each time Description is read;
 * a missing or empty text shows as the key in double brackets.
 */
using System;
using System.ComponentModel;
using System.Resources;

namespace BriroRex.Xamarin.Forms.Helpers
{
    /// <summary>
    /// A display name read from a resource class; a missing text shows as "[[key]]".
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class LocalizedDisplayNameAttribute : DescriptionAttribute
    {
        private readonly string _resourceKey;
        private readonly ResourceManager _resource;

        public LocalizedDisplayNameAttribute(string resourceKey, Type resourceType)
        {
            _resource = new ResourceManager(resourceType);
            _resourceKey = resourceKey;
        }

        public override string Description
        {
            get
            {
                // Looked up at every read, not cached, in the current UI culture.
                var displayName = _resource.GetString(_resourceKey);
                // Example: key "Pending" without text gives "[[Pending]]".
                return string.IsNullOrEmpty(displayName) ? $"[[{_resourceKey}]]" : displayName;
            }
        }
    }
}
