/*
 * Length limits for mobile app records: type, version and download URL, with the type limit marked
 * obsolete.
 */
using System;

namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class MobileAppConstraints
    {
        [Obsolete("Should be removed in the future.")]
        public const int MaxTypeLength = 128;
        public const int MinVersionLength = 5;
        public const int MaxVersionLength = 9;
        public const int MinDownloadUrlLength = 20;
        public const int MaxDownloadUrlLength = 1024;
    }
}
