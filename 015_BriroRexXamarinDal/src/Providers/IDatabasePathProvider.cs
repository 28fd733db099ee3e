using System;

namespace BriroRex.Xamarin.Dal.Providers
{
    /// <summary>DatabasePathProvider</summary>
    public interface IDatabasePathProvider
    {
        /// <summary>Resolves this instance.</summary>
        /// <returns>System.String.</returns>
        string Resolve();
    }
}
