namespace BriroRex.Xamarin.Forms.Providers
{
    /// <summary>
    /// Gives the address of the backend API that every service prefixes to its relative paths.
    /// </summary>
    public interface IApiURLProvider
    {
        /// <summary>The API root without a trailing "/"; callers append "/Api/...".</summary>
        string BasePath();

        /// <summary>Query text appended after the external sign-in query: empty or starting with "&amp;".</summary>
        string SignInAdditionalParameters();
    }
}
