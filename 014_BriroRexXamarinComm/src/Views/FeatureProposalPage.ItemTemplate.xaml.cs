/*
 * Builds, in code, a list cell that shows one feature proposal as a rounded card, with the title
 * and status in a header row and the creation time and voting controls in a footer row. Every
 * changing value comes from bindings to the item's properties, so the cell needs an item as its
 * binding context and can be reused across items. Styles are dynamic resources looked up by key,
 * so those keys must exist in the app's resources, and the cell follows any later change to them.
 */
using BriroRex.Xamarin.Comm.Controls;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
    public partial class FeatureProposalPage : ContentPage
    {
        /// <summary>
        /// Creates a fresh cell tree on every call and keeps no shared state, so it can serve as a
        /// template factory that is called once per realized row.
        /// </summary>
        private static ViewCell CreateFeatureProposalCell()
        {
            var cell = new ViewCell();

            var card = new PancakeView();
            card.SetDynamicResource(VisualElement.StyleProperty, "RoundedDetailsCardStyle");

            var contentArea = new StackLayout();
            contentArea.SetDynamicResource(VisualElement.StyleProperty, "DetailsCardContentAreaStyle");

            var headerGrid = new Grid();
            // The 9:2 star split gives the title 9/11 of the row and the status 2/11; for example,
            // a 330-unit row yields 270 and 60.
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(9, GridUnitType.Star) });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });

            var titleLabel = new Label();
            Grid.SetColumn(titleLabel, 0);
            titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
            titleLabel.SetDynamicResource(VisualElement.StyleProperty, "TitleLabelStyle");
            // A locally set value takes precedence over the style, so the title stays plain even
            // if TitleLabelStyle sets bold or italic.
            titleLabel.FontAttributes = FontAttributes.None;
            headerGrid.Children.Add(titleLabel);

            var statusControl = new FeatureProposalStatusControl();
            Grid.SetColumn(statusControl, 1);
            statusControl.HorizontalOptions = LayoutOptions.End;
            statusControl.SetBinding(FeatureProposalStatusControl.FeatureProposalStatusProperty, new Binding("Status"));
            headerGrid.Children.Add(statusControl);

            contentArea.Children.Add(headerGrid);

            var footerGrid = new Grid { Margin = new Thickness(0, 7, 0, 0) };
            // There are two equal columns: the voting control sits right-aligned in column 1, and
            // the created area falls into column 0 by default.
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var votingControl = new FeatureProposalVotingControl();
            Grid.SetColumn(votingControl, 1);
            votingControl.HorizontalOptions = LayoutOptions.End;
            votingControl.SetBinding(FeatureProposalVotingControl.IsVotingAllowedProperty, new Binding("IsVotingAllowed"));
            // The control gets both vote commands through bindings, so what a vote does is decided
            // by the bound item.
            votingControl.SetBinding(FeatureProposalVotingControl.FeatureVoteIdProperty, new Binding("FeatureVoteId"));
            votingControl.SetBinding(FeatureProposalVotingControl.DownVoteCommandProperty, new Binding("DownVoteCommand"));
            votingControl.SetBinding(FeatureProposalVotingControl.UpVoteCommandProperty, new Binding("UpVoteCommand"));
            votingControl.SetBinding(FeatureProposalVotingControl.VotesCountProperty, new Binding("VotesCount"));
            footerGrid.Children.Add(votingControl);

            var createdArea = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
                Spacing = 0
            };

            // This is a fixed character whose appearance depends on the font that
            // materialDesignLabelStyle supplies.
            var createdIcon = new Label { Text = "\uE935" };
            createdIcon.SetDynamicResource(VisualElement.StyleProperty, "materialDesignLabelStyle");
            createdIcon.VerticalOptions = LayoutOptions.Center;
            createdArea.Children.Add(createdIcon);

            var createdLabel = new Label();
            createdLabel.SetBinding(Label.TextProperty, new Binding("CreatedFormatted"));
            // The -4 bottom margin lets the label extend 4 units below its slot in the horizontal
            // stack.
            createdLabel.Margin = new Thickness(4, 0, 4, -4);
            createdLabel.VerticalOptions = LayoutOptions.Center;
            createdLabel.HorizontalOptions = LayoutOptions.End;
            createdLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyLabelStyle");
            createdArea.Children.Add(createdLabel);

            // No column is set here, so the created area defaults to column 0.
            footerGrid.Children.Add(createdArea);
            contentArea.Children.Add(footerGrid);

            card.Content = contentArea;
            // The card is the cell's only root view, and all the other elements sit inside its
            // content area.
            cell.View = card;
            return cell;
        }
    }
}
