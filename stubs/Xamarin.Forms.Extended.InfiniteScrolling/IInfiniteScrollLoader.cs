// Stand-in for the loader contract of Xamarin.Forms.Extended.InfiniteScrolling: what InfiniteScrollBehavior drives.
using System.Threading.Tasks;

namespace Xamarin.Forms.Extended
{
    /// <summary>
    /// A list that loads its next items when asked; it raises PropertyChanged for <see cref="IsLoadingMore"/>.
    /// </summary>
    public interface IInfiniteScrollLoader
    {
        bool CanLoadMore { get; }

        bool IsLoadingMore { get; }

        Task LoadMoreAsync();
    }
}
