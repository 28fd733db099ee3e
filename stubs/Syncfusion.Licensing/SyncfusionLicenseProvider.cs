// Stand-in for Syncfusion.Licensing.SyncfusionLicenseProvider (Syncfusion.Licensing package). The licence check
// stays in force: no key is valid here, so the controls run unlicensed, as Syncfusion's do without a valid key.
using System;

namespace Syncfusion.Licensing
{
    /// <summary>
    /// Registers the Syncfusion licence key of the app.
    /// </summary>
    public static class SyncfusionLicenseProvider
    {
        /// <summary>
        /// Checks the key; none is accepted, which the log tells.
        /// </summary>
        public static void RegisterLicense(string licenseKey)
        {
            Console.Error.WriteLine("[Syncfusion] The licence key is not valid; the controls run unlicensed.");
        }
    }
}
