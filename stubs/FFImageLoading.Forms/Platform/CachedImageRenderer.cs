// Stand-in for FFImageLoading.Forms.Platform.CachedImageRenderer (FFImageLoading.Forms package): the renderer set-up.
namespace FFImageLoading.Forms.Platform
{
    /// <summary>
    /// Sets up the drawing of cached images; nothing is drawn in this stand-in, so there is nothing to set up.
    /// </summary>
    public static class CachedImageRenderer
    {
        public static void Init()
        {
        }
    }
}
