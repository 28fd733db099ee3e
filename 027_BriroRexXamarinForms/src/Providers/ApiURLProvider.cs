using System;

namespace BriroRex.Xamarin.Forms.Providers
{
    /// <summary>
    /// Reads the backend address from its one setting, the environment variable API_BASE_URL.
    /// </summary>
    public class ApiURLProvider : IApiURLProvider
    {
        /// <summary>The name of the setting that holds the backend address.</summary>
        public const string BaseUrlVariable = "API_BASE_URL";

        /// <summary>The setting's value without a trailing "/"; empty when it is not set.</summary>
        public string BasePath() => (Environment.GetEnvironmentVariable(BaseUrlVariable) ?? string.Empty).TrimEnd('/');

        /// <summary>No additional sign-in parameters are sent.</summary>
        public string SignInAdditionalParameters() => string.Empty;
    }
}
