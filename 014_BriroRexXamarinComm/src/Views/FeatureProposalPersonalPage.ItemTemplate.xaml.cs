/*
 * Builds in code the list cell for one feature proposal: a rounded card with a header and a
 * footer. The header holds the title and a status control, and the footer holds a created label
 * and a voting control. Every binding path is resolved against the cell's BindingContext, so the
 * bound item must expose these property names. Styles are applied as dynamic resources looked up
 * by key when the view is shown.
 */
using BriroRex.Xamarin.Comm.Controls;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;

namespace BriroRex.Xamarin.Comm.Views
{
    public partial class FeatureProposalPersonalPage : ContentPage
    {
        #region Templates

        private sealed partial class FeatureProposalItemTemplate
        {
            /// <summary>
            /// Each call builds a new, separate element tree, and no state is shared between calls.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();

                var card = new PancakeView();
                // A dynamic resource follows later changes to the keyed style. If the key is not
                // found, the card keeps its default look.
                card.SetDynamicResource(VisualElement.StyleProperty, "RoundedDetailsCardStyle");

                var contentArea = new StackLayout();
                contentArea.SetDynamicResource(VisualElement.StyleProperty, "DetailsCardContentAreaStyle");

                var headerGrid = new Grid();
                // The title and status columns split the width 9:2, so a 330-unit header gives 270
                // units to the title and 60 to the status.
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(9, GridUnitType.Star) });
                headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });

                var titleLabel = new Label();
                Grid.SetColumn(titleLabel, 0);
                titleLabel.SetBinding(Label.TextProperty, "Title");
                titleLabel.SetDynamicResource(VisualElement.StyleProperty, "TitleLabelStyle");
                // This value is set directly on the label, so it wins over any FontAttributes
                // setter in TitleLabelStyle and the title is never bold or italic.
                titleLabel.FontAttributes = FontAttributes.None;
                headerGrid.Children.Add(titleLabel);

                var statusControl = new FeatureProposalStatusControl();
                Grid.SetColumn(statusControl, 1);
                statusControl.HorizontalOptions = LayoutOptions.End;
                // Only the path is given, so the binding source is whatever item the cell is bound
                // to.
                statusControl.SetBinding(FeatureProposalStatusControl.FeatureProposalStatusProperty, "Status");
                headerGrid.Children.Add(statusControl);

                contentArea.Children.Add(headerGrid);

                var footerGrid = new Grid
                {
                    Margin = new Thickness(0, 7, 0, 0)
                };
                footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                // The footer is split into two equal halves, with voting on the right.
                footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                var votingControl = new FeatureProposalVotingControl();
                Grid.SetColumn(votingControl, 1);
                votingControl.HorizontalOptions = LayoutOptions.End;
                // The vote state, the vote count and both vote commands all come from the item, so
                // voting logic stays out of the template.
                votingControl.SetBinding(FeatureProposalVotingControl.IsVotingAllowedProperty, "IsVotingAllowed");
                votingControl.SetBinding(FeatureProposalVotingControl.FeatureVoteIdProperty, "FeatureVoteId");
                votingControl.SetBinding(FeatureProposalVotingControl.DownVoteCommandProperty, "DownVoteCommand");
                votingControl.SetBinding(FeatureProposalVotingControl.UpVoteCommandProperty, "UpVoteCommand");
                votingControl.SetBinding(FeatureProposalVotingControl.VotesCountProperty, "VotesCount");
                footerGrid.Children.Add(votingControl);

                var createdLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.Start,
                    Spacing = 0
                };

                var createdIconLabel = new Label
                {
                    Text = "\uE935"
                };
                createdIconLabel.SetDynamicResource(VisualElement.StyleProperty, "materialDesignLabelStyle");
                createdIconLabel.VerticalOptions = LayoutOptions.Center;
                createdLayout.Children.Add(createdIconLabel);

                var createdLabel = new Label();
                createdLabel.SetBinding(Label.TextProperty, "CreatedFormatted");
                // The negative bottom margin lets the label reach 4 units below its slot.
                createdLabel.Margin = new Thickness(4, 0, 4, -4);
                createdLabel.VerticalOptions = LayoutOptions.Center;
                createdLabel.HorizontalOptions = LayoutOptions.End;
                createdLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyLabelStyle");
                createdLayout.Children.Add(createdLabel);

                // No column is set here, so the created row goes into column 0, the left half.
                footerGrid.Children.Add(createdLayout);

                contentArea.Children.Add(footerGrid);

                card.Content = contentArea;
                cell.View = card;
                return cell;
            }
        }

        #endregion
    }
}
