/*
 * Names of the background services, Maintainer and Synchronizer, which match the job DTO
 * namespaces.
 */
namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class AppServiceNames
    {
        public const string Maintainer = "Maintainer";
        public const string Synchronizer = "Synchronizer";
    }
}
