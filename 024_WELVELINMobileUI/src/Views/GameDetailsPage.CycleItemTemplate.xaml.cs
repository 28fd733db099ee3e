/*
 * Builds in code the visual tree shown for each cycle entry on the game details page: a thin
 * separator, a heading with the cycle's order, and a two-column grid holding the cycle's period
 * and its rewards. LoadDataTemplate is used as a DataTemplate factory, so each call yields
 * controls for one item, and the item's properties feed its bindings. Colors and styles come from
 * dynamic resources, so they follow later changes to the app's resource dictionary. The page
 * reference in root is handed on to a nested RewardItemTemplate that renders each reward.
 */
namespace WELVELIN.Mobile.UI.Views {
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class GameDetailsPage : global::Xamarin.Forms.ContentPage {
        private sealed partial class CycleItemTemplate {
            /// <summary>
            /// Page reference assigned by whoever creates this template; this method only copies it
            /// into the nested reward template, so it should be set before LoadDataTemplate runs.
            /// </summary>
            internal GameDetailsPage root;

            /// <summary>
            /// Returns object to fit the Func&lt;object&gt; factory that a DataTemplate takes; each
            /// call builds a fresh tree, so no controls are shared between items.
            /// </summary>
            internal object LoadDataTemplate() {
                var container = new StackLayout { Orientation = StackOrientation.Vertical };

                // A 1.2-unit height filled with the primary color draws a thin horizontal rule at
                // the top of the item.
                var separator = new BoxView { HeightRequest = 1.2 };
                separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryColor");
                Grid.SetRow(separator, 1);
                separator.Margin = new Thickness(0, 0, 0, 0);
                Grid.SetColumnSpan(separator, 2);
                container.Children.Add(separator);

                var titleLabel = new Label();
                titleLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyLabelStyle");
                titleLabel.FontAttributes = FontAttributes.Bold;
                var titleText = new FormattedString();
                // The heading is a fixed word followed by a span bound to the item's
                // OrderRomanNumberValue, so the order must already arrive as text.
                titleText.Spans.Add(new Span { Text = "Ciklus " });
                var orderSpan = new Span();
                orderSpan.SetBinding(Span.TextProperty, "OrderRomanNumberValue");
                titleText.Spans.Add(orderSpan);
                titleLabel.FormattedText = titleText;
                container.Children.Add(titleLabel);

                var detailsGrid = new Grid { Margin = new Thickness(0, 7, 7, 7) };
                // Star widths split the grid 1:13; for example, 287 units of width less the 7-unit
                // right margin leaves 280, giving 20 for the icon column and 260 for the text
                // column.
                detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                detailsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(13, GridUnitType.Star) });
                // Four auto-height rows, each sized to its content: duration heading, period,
                // rewards heading and rewards list.
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                detailsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // No row is set, so the icon stays in the default row 0 beside the duration
                // heading.
                var calendarIcon = new Label { Text = "\uF073", HorizontalOptions = LayoutOptions.Start };
                Grid.SetColumn(calendarIcon, 0);
                calendarIcon.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
                calendarIcon.SetDynamicResource(VisualElement.StyleProperty, "faProSolidLabelStyle");
                detailsGrid.Children.Add(calendarIcon);

                var durationLabel = new Label { Text = "Trajanje ciklusa izvlačenja", FontAttributes = FontAttributes.Bold };
                Grid.SetColumn(durationLabel, 1);
                Grid.SetRow(durationLabel, 0);
                durationLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyLabelStyle");
                detailsGrid.Children.Add(durationLabel);

                var periodLabel = new Label();
                Grid.SetColumn(periodLabel, 1);
                Grid.SetRow(periodLabel, 1);
                periodLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyLabelStyle");
                var periodText = new FormattedString();
                var startSpan = new Span();
                // Start and end are bound as preformatted strings and joined by a bold dash span
                // in the primary color.
                startSpan.SetBinding(Span.TextProperty, "StartsAtFormatted");
                periodText.Spans.Add(startSpan);
                var dashSpan = new Span { Text = " - ", FontAttributes = FontAttributes.Bold };
                dashSpan.SetDynamicResource(Span.TextColorProperty, "PrimaryColor");
                periodText.Spans.Add(dashSpan);
                var endSpan = new Span();
                endSpan.SetBinding(Span.TextProperty, "EndsAtFormatted");
                periodText.Spans.Add(endSpan);
                periodLabel.FormattedText = periodText;
                detailsGrid.Children.Add(periodLabel);

                var giftIcon = new Label { Text = "\uF06B", HorizontalOptions = LayoutOptions.Start };
                Grid.SetColumn(giftIcon, 0);
                Grid.SetRow(giftIcon, 2);
                giftIcon.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
                giftIcon.SetDynamicResource(VisualElement.StyleProperty, "faProSolidLabelStyle");
                detailsGrid.Children.Add(giftIcon);

                var rewardsLabel = new Label { Text = "Nagrade", FontAttributes = FontAttributes.Bold };
                Grid.SetColumn(rewardsLabel, 1);
                Grid.SetRow(rewardsLabel, 2);
                rewardsLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyLabelStyle");
                detailsGrid.Children.Add(rewardsLabel);

                var rewardsLayout = new StackLayout();
                // The item's Rewards collection drives a bindable layout that adds one child per
                // element; an empty collection leaves row 3 with no children.
                rewardsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Rewards");
                rewardsLayout.Orientation = StackOrientation.Vertical;
                Grid.SetRow(rewardsLayout, 3);
                Grid.SetColumn(rewardsLayout, 1);
                var rewardTemplate = new RewardItemTemplate();
                // Forwards the same page reference so reward items see the same root as this cycle
                // item.
                rewardTemplate.root = root;
                // The method group is wrapped as the factory, so the reward template's
                // LoadDataTemplate runs once for each reward.
                BindableLayout.SetItemTemplate(rewardsLayout, new DataTemplate(rewardTemplate.LoadDataTemplate));
                detailsGrid.Children.Add(rewardsLayout);

                container.Children.Add(detailsGrid);
                return container;
            }
        }
    }
}
