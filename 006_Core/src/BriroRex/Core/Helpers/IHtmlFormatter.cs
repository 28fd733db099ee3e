namespace BriroRex.Core.Helpers
{
    /// <summary>
    /// Removes evil HTML tags
    /// </summary>
    public interface IHtmlFormatter
    {
        /// <summary>
        /// Each method takes one string and returns one string.
        /// </summary>
        string StripTags(string input);
        string Encode(string input);
        string HardEncode(string input);
    }
}
