/*
 * Builds the visual tree for one reward entry: a horizontal row holding a bullet label and a label
 * whose formatted text combines a bound quantity, a fixed bold " x " separator and a bound name.
 * Each call creates new controls, so every item gets its own views, and the bindings resolve
 * against whatever BindingContext the returned layout receives.
 */
using Xamarin.Forms;

namespace WELVELIN.Mobile.UI.Views
{
    public partial class GameDetailsPage
    {
        private sealed partial class CycleItemTemplate
        {
            internal sealed class RewardItemTemplate
            {
                internal object[] parentValues;
                internal GameDetailsPage root;

                public RewardItemTemplate()
                { }

                internal object LoadDataTemplate()
                {
                    var layout = new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal
                    };

                    var bulletLabel = new Label();
                    bulletLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyLabelStyle");
                    bulletLabel.Text = "- ";
                    bulletLabel.VerticalOptions = LayoutOptions.Start;
                    // A value set directly on TextColor takes precedence over the style's setter,
                    // so the bullet keeps the primary color.
                    bulletLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
                    layout.Children.Add(bulletLabel);

                    var itemLabel = new Label
                    {
                        VerticalOptions = LayoutOptions.Start
                    };
                    itemLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyLabelStyle");

                    var formattedText = new FormattedString();

                    var quantitySpan = new Span();
                    // For an item with Quantity 3 and Name "Gold" the label reads "3 x Gold", with
                    // "3 x " in bold.
                    quantitySpan.SetBinding(Span.TextProperty, "Quantity");
                    quantitySpan.FontAttributes = FontAttributes.Bold;
                    formattedText.Spans.Add(quantitySpan);

                    var separatorSpan = new Span
                    {
                        Text = " x ",
                        FontAttributes = FontAttributes.Bold
                    };
                    formattedText.Spans.Add(separatorSpan);

                    var nameSpan = new Span();
                    nameSpan.SetBinding(Span.TextProperty, "Name");
                    formattedText.Spans.Add(nameSpan);

                    itemLabel.FormattedText = formattedText;
                    layout.Children.Add(itemLabel);

                    return layout;
                }
            }
        }
    }
}
