namespace BriroRex.Xamarin.Forms.Helpers
{
    /// <summary>
    /// Flags of requests that must not run twice at once.
    /// </summary>
    public static class HttpRequestStatus
    {
        /// <summary>True while the news are being fetched.</summary>
        public static bool IsNewsHttpRequestActive { get; set; }
    }
}
