/*
 * Stacks one templated view per item of ItemsSource, optionally separated by lines. Each
 * property's change callback, set up through Create, ends in Build, which clears all children and
 * recreates them. So any change to the source, template, command or separator flag redraws every
 * item. ItemsSource additionally moves its CollectionChanged subscription, so edits to an
 * observable collection also rebuild. CreateItemView is shared with RepeatableWrapLayout.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// Lays out one view per item of ItemsSource from ItemTemplate (a ViewCell gives its View);
    /// tapping an item runs SelectedItemCommand with the item. Rebuilt when the items change.
    /// </summary>
    public class RepeaterView : StackLayout
    {
        /// <summary>
        /// The extra callback only moves the subscription; Create adds the rebuild after it.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = Create(nameof(ItemsSource), typeof(IEnumerable), null,
            (view, oldValue, newValue) =>
            {
                if (oldValue is INotifyCollectionChanged oldItems)
                    oldItems.CollectionChanged -= view.OnItemsChanged;
                if (newValue is INotifyCollectionChanged newItems)
                    newItems.CollectionChanged += view.OnItemsChanged;
            });
        public static readonly BindableProperty ItemTemplateProperty = Create(nameof(ItemTemplate), typeof(DataTemplate));
        public static readonly BindableProperty SelectedItemCommandProperty = Create(nameof(SelectedItemCommand), typeof(ICommand));
        /// <summary>
        /// Separators are on unless turned off.
        /// </summary>
        public static readonly BindableProperty ShowSeparatorProperty = Create(nameof(ShowSeparator), typeof(bool), true);

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        /// <summary>Runs with the tapped item.</summary>
        public ICommand SelectedItemCommand { get => (ICommand)GetValue(SelectedItemCommandProperty); set => SetValue(SelectedItemCommandProperty, value); }
        /// <summary>Puts a line between the items.</summary>
        public bool ShowSeparator { get => (bool)GetValue(ShowSeparatorProperty); set => SetValue(ShowSeparatorProperty, value); }

        private static BindableProperty Create(string name, System.Type type, object defaultValue = null,
            System.Action<RepeaterView, object, object> changed = null)
            => BindableProperty.Create(name, type, typeof(RepeaterView), defaultValue, propertyChanged: (b, o, n) =>
            {
                // The property-specific action runs before Build, so the subscription is in place
                // when the views are created.
                changed?.Invoke((RepeaterView)b, o, n);
                ((RepeaterView)b).Build();
            });

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Build();

        /// <summary>
        /// The view of one item made from the template (a selector picks one; a ViewCell gives its View),
        /// bound to the item.
        /// </summary>
        internal static View CreateItemView(DataTemplate itemTemplate, object item, BindableObject container)
        {
            // A selector is asked per item, with the container passed in, so items can get
            // different templates.
            var template = itemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, container) : itemTemplate;
            var content = template.CreateContent();
            // The template must yield a ViewCell or a View; anything else fails this cast with
            // InvalidCastException.
            var view = content is ViewCell cell ? cell.View : (View)content;
            // Setting the item as BindingContext makes the template's bindings resolve against the
            // item.
            view.BindingContext = item;
            return view;
        }

        private void Build()
        {
            Children.Clear();
            if (ItemsSource == null || ItemTemplate == null)
                return;

            foreach (var item in ItemsSource)
            {
                // The check on Children.Count puts a line only between items. Three items give
                // item, line, item, line, item, which is five children.
                if (ShowSeparator && Children.Count > 0)
                    Children.Add(new BoxView { HeightRequest = 1, Color = Color.LightGray });

                var view = CreateItemView(ItemTemplate, item, this);
                var tap = new TapGestureRecognizer();
                tap.Tapped += (s, e) =>
                {
                    // The command is read and asked at tap time with the captured item. A command
                    // set later applies, and a null command or a CanExecute of false does nothing.
                    if (SelectedItemCommand?.CanExecute(item) == true)
                        SelectedItemCommand.Execute(item);
                };
                view.GestureRecognizers.Add(tap);
                Children.Add(view);
            }
        }
    }
}
