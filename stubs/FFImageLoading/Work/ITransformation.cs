// Stand-in for FFImageLoading.Work.ITransformation (FFImageLoading package): a change applied to a loaded image.
namespace FFImageLoading.Work
{
    /// <summary>
    /// A change applied to an image once it is loaded (nothing is drawn in this stand-in).
    /// </summary>
    public interface ITransformation
    {
    }
}
