/*
 * Builds the list view's header as a data template: a styled separator followed by three message
 * cards, each shown only when its bound flag is true. Bindings use string paths resolved against
 * the header's binding context.
 */
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
	public partial class FeatureProposalPage : ContentPage
	{
		internal static DataTemplate CreateListViewHeaderTemplate()
		{
			// The factory runs each time the template is instantiated, so each header gets its own
			// views.
			return new DataTemplate(() =>
			{
				var header = new StackLayout { Spacing = 0 };

				var separator = new BoxView();
				separator.SetDynamicResource(VisualElement.StyleProperty, "BaseListViewHeaderStyle");
				header.Children.Add(separator);

				header.Children.Add(CreateMessageCard("IsNoSearchResultsMessageVisible", "NoSearchResultsMessage"));
				header.Children.Add(CreateMessageCard("IsNoResultsMessageVisible", "NoResultsMessage"));
				header.Children.Add(CreateMessageCard("IsInternetConnectionInfoMessageVisible", "InternetConnectionInfoMessage"));

				return header;
			});
		}

		private static PancakeView CreateMessageCard(string visibilityPath, string messagePath)
		{
			var card = new PancakeView();
			card.SetDynamicResource(VisualElement.StyleProperty, "RoundedDetailsCardStyle");
			// A path with no matching property raises no error.
			card.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);

			var message = new Label();
			message.SetBinding(Label.TextProperty, messagePath);
			Grid.SetRow(message, 1);
			message.SetDynamicResource(VisualElement.StyleProperty, "BodyLabelStyle");
			message.Margin = new Thickness(7);
			// Local values outrank style setters, so this text stays plain whatever BodyLabelStyle
			// sets.
			message.FontAttributes = FontAttributes.None;

			card.Content = message;
			return card;
		}
	}
}
