// Stand-in for FFImageLoading.Transformations.CircleTransformation (FFImageLoading.Transformations package).
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    /// <summary>
    /// Crops an image to a circle (nothing is drawn in this stand-in).
    /// </summary>
    public class CircleTransformation : ITransformation
    {
    }
}
