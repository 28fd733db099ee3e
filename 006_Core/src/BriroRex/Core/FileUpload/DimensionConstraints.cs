/*
 * Optional minimum, exact and maximum bounds for one dimension; null leaves a bound unset.
 */
namespace BriroRex.Core.FileUpload
{
    public class DimensionConstraints
    {
        public int? Min { get; set; }
        public int? Exact { get; set; }
        public int? Max { get; set; }
    }
}
