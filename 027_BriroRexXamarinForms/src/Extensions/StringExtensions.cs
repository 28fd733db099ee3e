namespace BriroRex.Xamarin.Forms.Extensions
{
    /// <summary>
    /// String helpers callable on the instance.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>True when the text is null or empty.</summary>
        public static bool IsNullOrEmpty(this string value) => string.IsNullOrEmpty(value);
    }
}
