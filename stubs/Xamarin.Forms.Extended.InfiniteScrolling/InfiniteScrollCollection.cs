// Stand-in for Xamarin.Forms.Extended.InfiniteScrollCollection<T> (Xamarin.Forms.Extended.InfiniteScrolling package).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Forms.Extended
{
    /// <summary>
    /// A collection that loads its next items through <see cref="OnLoadMore"/> and appends them.
    /// </summary>
    public class InfiniteScrollCollection<T> : ObservableCollection<T>, IInfiniteScrollLoader
    {
        private bool _isLoadingMore;

        /// <summary>Yields the next items; null or none when there are no more.</summary>
        public Func<Task<IEnumerable<T>>> OnLoadMore { get; set; }

        /// <summary>Runs after each load has appended its items.</summary>
        public Action OnAfterLoadMore { get; set; }

        public bool CanLoadMore => OnLoadMore != null && !IsLoadingMore;

        public bool IsLoadingMore
        {
            get => _isLoadingMore;
            private set
            {
                if (_isLoadingMore == value)
                    return;
                _isLoadingMore = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsLoadingMore)));
            }
        }

        /// <summary>Awaits <see cref="OnLoadMore"/>, appends what it yields, then runs <see cref="OnAfterLoadMore"/>.</summary>
        public async Task LoadMoreAsync()
        {
            if (OnLoadMore == null)
                return;

            IsLoadingMore = true;
            try
            {
                var items = await OnLoadMore();
                if (items != null)
                    AddRange(items);
            }
            finally
            {
                IsLoadingMore = false;
            }
            OnAfterLoadMore?.Invoke();
        }

        /// <summary>Appends the items with one change notice.</summary>
        public void AddRange(IEnumerable<T> collection)
        {
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            CheckReentrancy();
            var added = collection.ToList();
            if (added.Count == 0)
                return;

            var start = Count;
            foreach (var item in added)
                Items.Add(item);
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, added, start));
        }
    }
}
