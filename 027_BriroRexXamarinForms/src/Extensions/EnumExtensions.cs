using System;
using System.ComponentModel;
using System.Reflection;

namespace BriroRex.Xamarin.Forms.Extensions
{
    /// <summary>
    /// Display texts of enum values.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>The value's Description (e.g. a LocalizedDisplayName), else its name.</summary>
        public static string GetDisplayName(this Enum value)
            => value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
    }
}
