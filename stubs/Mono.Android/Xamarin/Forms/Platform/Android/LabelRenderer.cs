// Stand-in for Xamarin.Forms.Platform.Android.LabelRenderer: a Label's text kept in a TextView.
using System.ComponentModel;
using Android.Content;
using Android.Widget;

namespace Xamarin.Forms.Platform.Android
{
    public class LabelRenderer : IVisualElementRenderer
    {
        public LabelRenderer(Context context)
        {
            Context = context;
        }

        protected Context Context { get; }

        public Label Element { get; private set; }

        public TextView Control { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        global::Android.Views.View IVisualElementRenderer.View => Control;

        /// <summary>
        /// Follows the new label: OnElementChanged now, OnElementPropertyChanged on each change.
        /// </summary>
        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            if (oldElement != null)
            {
                oldElement.PropertyChanged -= OnElementPropertyChanged;
            }
            Element = (Label)element;
            Element.PropertyChanged += OnElementPropertyChanged;
            OnElementChanged(new ElementChangedEventArgs<Label>(oldElement, Element));
        }

        /// <summary>
        /// Makes the TextView on first use and shows the label's text in it.
        /// </summary>
        protected virtual void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            if (e.NewElement != null)
            {
                Control ??= new TextView(Context);
                Control.Text = e.NewElement.Text;
            }
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Label.TextProperty.PropertyName)
            {
                Control.Text = Element.Text;
            }
        }
    }
}
