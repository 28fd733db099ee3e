/*
 * Supplies descriptions from a resource table: the attribute stores a key and a ResourceManager
 * for the given type, and looks the text up each time Description is read.
 */
using System.ComponentModel;
using System.Resources;

namespace WELVELIN.Mobile.Core.i18n
{
    public class LocalizedDisplayNameAttribute : DescriptionAttribute
    {
        private readonly string _resourceKey;
        private readonly ResourceManager _resource;

        public LocalizedDisplayNameAttribute(string resourceKey, System.Type resourceType)
        {
            _resource = new ResourceManager(resourceType);
            _resourceKey = resourceKey;
        }

        public override string Description
        {
            get
            {
                string displayName = _resource.GetString(_resourceKey);

                // A missing or empty entry yields the key in double brackets, so "Male" becomes
                // "[[Male]]" rather than blank text.
                return string.IsNullOrEmpty(displayName) ? string.Format("[[{0}]]", _resourceKey) : displayName;
            }
        }
    }
}
