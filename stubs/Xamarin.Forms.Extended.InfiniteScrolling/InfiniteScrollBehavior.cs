// Stand-in for Xamarin.Forms.Extended.InfiniteScrollBehavior (Xamarin.Forms.Extended.InfiniteScrolling package).
using System.Collections;
using System.ComponentModel;

namespace Xamarin.Forms.Extended
{
    /// <summary>
    /// Makes a ListView load more when its last item appears, if its items source is an
    /// <see cref="IInfiniteScrollLoader"/>; <see cref="IsLoadingMore"/> tells whether that source is loading.
    /// </summary>
    public class InfiniteScrollBehavior : Behavior<ListView>
    {
        public static readonly BindableProperty IsLoadingMoreProperty =
            BindableProperty.Create(nameof(IsLoadingMore), typeof(bool), typeof(InfiniteScrollBehavior), false,
                BindingMode.OneWayToSource);

        private ListView _listView;
        private IInfiniteScrollLoader _loader;

        public bool IsLoadingMore
        {
            get => (bool)GetValue(IsLoadingMoreProperty);
            private set => SetValue(IsLoadingMoreProperty, value);
        }

        protected override void OnAttachedTo(ListView bindable)
        {
            base.OnAttachedTo(bindable);
            _listView = bindable;
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnListViewBindingContextChanged;
            bindable.PropertyChanged += OnListViewPropertyChanged;
            bindable.ItemAppearing += OnItemAppearing;
            WatchLoader();
        }

        protected override void OnDetachingFrom(ListView bindable)
        {
            bindable.BindingContextChanged -= OnListViewBindingContextChanged;
            bindable.PropertyChanged -= OnListViewPropertyChanged;
            bindable.ItemAppearing -= OnItemAppearing;
            _listView = null;
            WatchLoader();
            BindingContext = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnListViewBindingContextChanged(object sender, System.EventArgs e)
        {
            BindingContext = _listView.BindingContext;
        }

        private void OnListViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == ListView.ItemsSourceProperty.PropertyName)
                WatchLoader();
        }

        /// <summary>Follows the loading state of the list's current items source.</summary>
        private void WatchLoader()
        {
            if (_loader is INotifyPropertyChanged old)
                old.PropertyChanged -= OnLoaderPropertyChanged;
            _loader = _listView?.ItemsSource as IInfiniteScrollLoader;
            if (_loader is INotifyPropertyChanged current)
                current.PropertyChanged += OnLoaderPropertyChanged;
            if (_loader != null)
                IsLoadingMore = _loader.IsLoadingMore;
        }

        private void OnLoaderPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IInfiniteScrollLoader.IsLoadingMore))
                IsLoadingMore = ((IInfiniteScrollLoader)sender).IsLoadingMore;
        }

        private async void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (!(_listView?.ItemsSource is IInfiniteScrollLoader loader) || !loader.CanLoadMore)
                return;
            if (loader is IList items && items.Count > 0 && Equals(items[items.Count - 1], e.Item))
                await loader.LoadMoreAsync();
        }
    }
}
