/*
 * Contract for splitting a set of float data points into buckets, with each result returned as a
 * BucketDefinition.
 */
using WELVELIN.Common.Core.Abstractions.Bucketizers.Dto;
using System.Collections.Generic;

namespace WELVELIN.Common.Core.Abstractions.Binners
{
    public interface IDataBucketizer
    {
        IEnumerable<BucketDefinition> Bucketize(BucketEntryData entryData);
    }
}
