/*
 * Builds a Xamarin.Forms data template that shows each search tag as a styled label inside a
 * styled stack layout.
 */
namespace WELVELIN.Mobile.UI.Views
{
    using Xamarin.Forms;

    public partial class ProductPage : ContentPage
    {
        private static DataTemplate CreateSearchTagTemplate()
        {
            return new DataTemplate(() =>
            {
                var tagLayout = new StackLayout();
                tagLayout.SetDynamicResource(VisualElement.StyleProperty, "ResultTagStackLayoutStyle");

                var tagLabel = new Label();
                // The "." path binds the label text to the whole bound item rather than to one of
                // its properties.
                tagLabel.SetBinding(Label.TextProperty, ".");
                tagLabel.SetDynamicResource(VisualElement.StyleProperty, "SearchTagLabelStyle");

                tagLayout.Children.Add(tagLabel);
                return tagLayout;
            });
        }
    }
}
