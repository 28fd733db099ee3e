namespace BriroRex.Xamarin.Forms.Collections
{
    /// <summary>
    /// An ObservableCollection that adds many items with one CollectionChanged notification
    /// (AddRange from Refractored.MvvmHelpers).
    /// </summary>
    public class ObservableRangeCollection<T> : MvvmHelpers.ObservableRangeCollection<T>
    {
    }
}
