// Stand-in for Syncfusion.ListView.XForms.SfListView (Syncfusion SfListView package).
// The host's way to tap: RaiseItemTapped(itemData) raises ItemTapped as a finger on that row would.
// The rows are the children of the inner items layout, each with its item as BindingContext.
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syncfusion.ListView.XForms
{
    /// <summary>
    /// A list that shows the header, one view per item of <see cref="ItemsSource"/> made from
    /// <see cref="ItemTemplate"/> (a plain template, a template selector or a ViewCell template),
    /// the "Load More" button when loading more is manual, and the footer.
    /// </summary>
    public class SfListView : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(SfListView), null,
            propertyChanged: (b, o, n) => ((SfListView)b).OnItemsSourceChanged(o as INotifyCollectionChanged, n as INotifyCollectionChanged));

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(SfListView), null,
            propertyChanged: (b, o, n) => ((SfListView)b).BuildItems());

        public static readonly BindableProperty SelectionBackgroundColorProperty = BindableProperty.Create(
            nameof(SelectionBackgroundColor), typeof(Color), typeof(SfListView), Color.Default);

        public static readonly BindableProperty LoadMoreCommandProperty = BindableProperty.Create(
            nameof(LoadMoreCommand), typeof(ICommand), typeof(SfListView), null,
            propertyChanged: (b, o, n) => ((SfListView)b)._loadMore.Command = (ICommand)n);

        private readonly ContentView _header = new ContentView();
        private readonly StackLayout _items = new StackLayout { Spacing = 0 };
        private readonly Button _loadMore = new Button { Text = "Load More", IsVisible = false };
        private readonly ContentView _footer = new ContentView();
        private DataTemplate _headerTemplate;
        private DataTemplate _footerTemplate;
        private LoadMoreOption _loadMoreOption;

        public SfListView()
        {
            Content = new StackLayout { Spacing = 0, Children = { _header, _items, _loadMore, _footer } };
        }

        /// <summary>Raised when a row is tapped; the args carry the row's item.</summary>
        public event System.EventHandler<ItemTappedEventArgs> ItemTapped;

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public Color SelectionBackgroundColor
        {
            get => (Color)GetValue(SelectionBackgroundColorProperty);
            set => SetValue(SelectionBackgroundColorProperty, value);
        }

        public ICommand LoadMoreCommand
        {
            get => (ICommand)GetValue(LoadMoreCommandProperty);
            set => SetValue(LoadMoreCommandProperty, value);
        }

        /// <summary>The template of the view above the rows.</summary>
        public DataTemplate HeaderTemplate
        {
            get => _headerTemplate;
            set { _headerTemplate = value; _header.Content = CreateView(value, null); }
        }

        /// <summary>The template of the view below the rows.</summary>
        public DataTemplate FooterTemplate
        {
            get => _footerTemplate;
            set { _footerTemplate = value; _footer.Content = CreateView(value, null); }
        }

        /// <summary>Rows take the height of their content.</summary>
        public AutoFitMode AutoFitMode { get; set; }

        /// <summary><see cref="LoadMoreOption.Manual"/> shows a "Load More" button that runs <see cref="LoadMoreCommand"/>.</summary>
        public LoadMoreOption LoadMoreOption
        {
            get => _loadMoreOption;
            set { _loadMoreOption = value; _loadMore.IsVisible = value == LoadMoreOption.Manual; }
        }

        /// <summary>Where the "Load More" button stands; both positions used put it after the rows.</summary>
        public LoadMorePosition LoadMorePosition { get; set; }

        /// <summary>
        /// The host's tap on a row: raises <see cref="ItemTapped"/> with the row's item.
        /// </summary>
        public void RaiseItemTapped(object itemData)
        {
            ItemTapped?.Invoke(this, new ItemTappedEventArgs(itemData));
        }

        private void OnItemsSourceChanged(INotifyCollectionChanged oldSource, INotifyCollectionChanged newSource)
        {
            if (oldSource != null)
            {
                oldSource.CollectionChanged -= OnCollectionChanged;
            }

            if (newSource != null)
            {
                newSource.CollectionChanged += OnCollectionChanged;
            }

            BuildItems();
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => BuildItems();

        private void BuildItems()
        {
            _items.Children.Clear();
            if (ItemsSource == null)
            {
                return;
            }

            foreach (var item in ItemsSource)
            {
                var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
                _items.Children.Add(CreateView(template, item) ?? new Label { Text = item?.ToString(), BindingContext = item });
            }
        }

        /// <summary>
        /// Makes the view of a template; a ViewCell gives its view. An item becomes the view's binding
        /// context; without one the view takes the list's.
        /// </summary>
        private static View CreateView(DataTemplate template, object item)
        {
            var content = template?.CreateContent();
            var view = content is ViewCell cell ? cell.View : content as View;
            if (view != null && item != null)
            {
                view.BindingContext = item;
            }

            return view;
        }
    }
}
