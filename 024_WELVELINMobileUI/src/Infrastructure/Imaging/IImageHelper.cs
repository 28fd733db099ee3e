using System.Threading.Tasks;

namespace WELVELIN.Mobile.UI.Infrastructure.Imaging
{
    /// <summary>
    /// Sets up the image cache once at start and warms it with images before they are shown.
    /// </summary>
    public interface IImageHelper
    {
        Task InitAsync();

        Task PreloadAsync(string url);
    }
}
