/*
 * Plain data for SCSS compilation: host, reference and instance identifiers, a base folder, and
 * flags for including carousel, grid and chart libraries.
 */
namespace BriroRex.Core.Helpers
{
    public class ScssCompilationParameters
    {
        public string HostIdentifier { get; set; }
        public string ReferenceIdentifier { get; set; }
        public string InstanceIdentifier { get; set; }
        public string BaseFolder { get; set; }
        public bool UseCarouselLibrary { get; set; }
        public bool UseGridLibrary { get; set; }
        public bool UseChartLibrary { get; set; }
    }
}
