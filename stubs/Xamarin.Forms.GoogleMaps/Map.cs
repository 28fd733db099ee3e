// Stand-in for Xamarin.Forms.GoogleMaps.Map (Xamarin.Forms.GoogleMaps package): a map holding pins, with no drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace Xamarin.Forms.GoogleMaps
{
    /// <summary>
    /// A map that holds pins (its own or one per item of <see cref="ItemsSource"/>, made from
    /// <see cref="ItemTemplate"/>), the selected pin and the region shown.
    /// </summary>
    public class Map : View
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(Map),
                propertyChanged: (bindable, oldValue, newValue) => ((Map)bindable).OnItemsSourceChanged((IEnumerable)oldValue, (IEnumerable)newValue));

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(Map),
                propertyChanged: (bindable, oldValue, newValue) => ((Map)bindable).MakePins());

        public static readonly BindableProperty SelectedPinProperty =
            BindableProperty.Create(nameof(SelectedPin), typeof(Pin), typeof(Map), defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                    ((Map)bindable).SelectedPinChanged?.Invoke(bindable, new SelectedPinChangedEventArgs((Pin)newValue)));

        public static readonly BindableProperty MapTypeProperty =
            BindableProperty.Create(nameof(MapType), typeof(MapType), typeof(Map), default(MapType));

        public static readonly BindableProperty MyLocationEnabledProperty =
            BindableProperty.Create(nameof(MyLocationEnabled), typeof(bool), typeof(Map), false);

        public event EventHandler<SelectedPinChangedEventArgs> SelectedPinChanged;

        public IList<Pin> Pins { get; } = new ObservableCollection<Pin>();

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        /// <summary>Makes the pin of one item; the item becomes the pin's binding context.</summary>
        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        /// <summary>The pin the user selected; setting it raises <see cref="SelectedPinChanged"/>.</summary>
        public Pin SelectedPin
        {
            get => (Pin)GetValue(SelectedPinProperty);
            set => SetValue(SelectedPinProperty, value);
        }

        public MapType MapType
        {
            get => (MapType)GetValue(MapTypeProperty);
            set => SetValue(MapTypeProperty, value);
        }

        public bool MyLocationEnabled
        {
            get => (bool)GetValue(MyLocationEnabledProperty);
            set => SetValue(MyLocationEnabledProperty, value);
        }

        /// <summary>The region the map shows, as last moved to.</summary>
        public MapSpan VisibleRegion { get; private set; }

        /// <summary>
        /// In this stub animate is ignored and VisibleRegion is set at once to the given span; in
        /// Xamarin.Forms.GoogleMaps the native map moves its camera, animated when asked, and
        /// VisibleRegion follows from the map.
        /// </summary>
        public void MoveToRegion(MapSpan mapSpan, bool animate = true)
        {
            VisibleRegion = mapSpan ?? throw new ArgumentNullException(nameof(mapSpan));
            OnPropertyChanged(nameof(VisibleRegion));
        }

        private void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            if (oldValue is INotifyCollectionChanged oldItems)
                oldItems.CollectionChanged -= OnItemsChanged;
            if (newValue is INotifyCollectionChanged newItems)
                newItems.CollectionChanged += OnItemsChanged;
            MakePins();
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add && ItemTemplate != null)
            {
                var index = e.NewStartingIndex < 0 ? Pins.Count : e.NewStartingIndex;
                foreach (var item in e.NewItems)
                    Pins.Insert(index++, MakePin(item));
            }
            else
            {
                MakePins();
            }
        }

        /// <summary>Makes the pins anew from the items; a selected pin that is gone is unselected.</summary>
        private void MakePins()
        {
            if (ItemsSource == null || ItemTemplate == null)
                return;

            Pins.Clear();
            foreach (var item in ItemsSource)
                Pins.Add(MakePin(item));
            if (SelectedPin != null && !Pins.Contains(SelectedPin))
                SelectedPin = null;
        }

        private Pin MakePin(object item)
        {
            var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
            var pin = (Pin)template.CreateContent();
            pin.BindingContext = item;
            return pin;
        }
    }
}
