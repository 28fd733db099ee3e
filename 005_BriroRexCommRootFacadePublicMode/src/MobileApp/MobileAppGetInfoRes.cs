/*
 * Returns an app version string and a download URL.
 */
using System;

namespace BriroRex.Comm.Root.Facade.Public.Models.MobileApp
{
    public class MobileAppGetInfoRes
    {
        public string Version { get; set; }
        public string DownloadUrl { get; set; }
    }
}
