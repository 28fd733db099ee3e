/*
 * Places one templated view per item of ItemsSource and lets WrapLayout wrap them into rows. The
 * item views come from RepeaterView.CreateItemView, without taps or separators.
 */
using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// A wrap layout with one view per item of ItemsSource, made from ItemTemplate; rebuilt when the
    /// items change.
    /// </summary>
    public class RepeatableWrapLayout : WrapLayout
    {
        /// <summary>
        /// Moves the collection subscription from the old source to the new one, then rebuilds.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RepeatableWrapLayout),
            propertyChanged: (b, o, n) =>
            {
                var layout = (RepeatableWrapLayout)b;
                if (o is INotifyCollectionChanged oldItems)
                    oldItems.CollectionChanged -= layout.OnItemsChanged;
                if (n is INotifyCollectionChanged newItems)
                    newItems.CollectionChanged += layout.OnItemsChanged;
                layout.Build();
            });
        /// <summary>
        /// A new template also rebuilds, since the existing views came from the old one.
        /// </summary>
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(RepeatableWrapLayout),
            propertyChanged: (b, o, n) => ((RepeatableWrapLayout)b).Build());

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Build();

        private void Build()
        {
            // Clearing comes first, so a null source or template leaves the layout empty.
            Children.Clear();
            if (ItemsSource == null || ItemTemplate == null)
                return;
            foreach (var item in ItemsSource)
                Children.Add(RepeaterView.CreateItemView(ItemTemplate, item, this));
        }
    }
}
