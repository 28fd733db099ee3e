/*
 * Input to IDataBucketizer.Bucketize: the float values to split and the highest bin count allowed.
 */
using System.Collections.Generic;

namespace WELVELIN.Common.Core.Abstractions.Bucketizers.Dto
{
    public class BucketEntryData
    {
        public IEnumerable<float> DataPoints { get; set; }
        public int MaximumBinCount { get; set; }
    }
}
