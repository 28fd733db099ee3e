/*
 * Plain data holder for an app version string and its download URL.
 */
using System;

namespace BriroRex.Xamarin.Security.Models
{
    public class MobileAppRes
    {
        public string Version { get; set; }
        public string DownloadUrl { get; set; }

        public MobileAppRes()
        {

        }
    }
}
