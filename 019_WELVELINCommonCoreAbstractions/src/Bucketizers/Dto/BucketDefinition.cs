/*
 * Result row of IDataBucketizer.Bucketize, pairing one data point with its bucket value.
 */
namespace WELVELIN.Common.Core.Abstractions.Bucketizers.Dto
{
    public class BucketDefinition
    {
        public float Bucket { get; set; }
        public float DataPoint { get; set; }
    }
}
