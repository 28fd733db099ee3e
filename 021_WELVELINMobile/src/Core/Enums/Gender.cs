/*
 * Declares a byte-backed gender enum whose members name their display text by resource key.
 */
using WELVELIN.Mobile.Core.i18n;
using WELVELIN.Mobile.Core.Resources.Enumerations;

namespace WELVELIN.Mobile.Core.Enums
{
    /// <summary>
    /// NotSpecified is zero, so it is the default value of an unset field.
    /// </summary>
    public enum Gender : byte
    {
        [LocalizedDisplayName("NotSpecified", typeof(GenderResource))]
        NotSpecified = 0,

        [LocalizedDisplayName("Female", typeof(GenderResource))]
        Female = 1,

        [LocalizedDisplayName("Male", typeof(GenderResource))]
        Male = 2
    }
}
