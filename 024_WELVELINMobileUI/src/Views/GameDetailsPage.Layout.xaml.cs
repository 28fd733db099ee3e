/*
 * Builds the game details page in code as a scrollable card whose labels, image, round list and
 * rules button bind to view-model properties. Sections show or hide through bindings, some via the
 * inverse-boolean and empty-value converters. Translate supplies fixed localized text, and
 * CreatePartLabel builds the participation rows.
 */
using BriroRex.Xamarin.Forms.Controls;
using BriroRex.Xamarin.Forms.Converters;
using FFImageLoading.Forms;
using WELVELIN.Mobile.UI.Infrastructure.I18n;
using WELVELIN.Mobile.UI.ViewModels;
using Prism.Mvvm;
using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    public partial class GameDetailsPage : ContentPage
    {
        public GameDetailsPage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var emptyValueVisibility = new EmptyValueVisibilityConverter();
            var inverseBoolean = new InverseBooleanConverter();
            Resources = new ResourceDictionary();
            Resources.Add("EmptyValueVisibility", emptyValueVisibility);
            Resources.Add("InverseBoolean", inverseBoolean);

            SetValue(ViewModelLocator.AutowireViewModelProperty, (bool?)true);
            SetDynamicResource(StyleProperty, "DefaultContentPageStyle");
            Title = Translate("GameDetailsPageResource_Title");

            var mainLayout = new StackLayout { VerticalOptions = LayoutOptions.Start };
            mainLayout.SetDynamicResource(StackLayout.SpacingProperty, "StackLayoutCorrectSpacing");
            mainLayout.SetBinding(IsVisibleProperty, "IsContentLoaded");

            var topSpace = new BoxView();
            topSpace.SetDynamicResource(StyleProperty, "DetailsCardEmptySpaceStyle");
            mainLayout.Children.Add(topSpace);

            var nameLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                HorizontalTextAlignment = TextAlignment.Center
            };
            nameLabel.SetBinding(Label.TextProperty, "Name");
            nameLabel.SetDynamicResource(StyleProperty, "DetailsCardTitleLabelStyle");
            nameLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            mainLayout.Children.Add(nameLabel);

            var cardLayout = new StackLayout { Orientation = StackOrientation.Vertical };
            cardLayout.SetDynamicResource(StyleProperty, "DetailsCardStyle");

            var cardContent = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Start
            };
            cardContent.SetDynamicResource(StackLayout.SpacingProperty, "StackLayoutCorrectSpacing");

            // Participation section
            var participationLayout = new StackLayout();
            participationLayout.SetBinding(IsVisibleProperty, "IsCashbackBenefitType");
            participationLayout.SetDynamicResource(StackLayout.SpacingProperty, "StackLayoutCorrectSpacing");

            var noParticipationLabel = new Label { HorizontalTextAlignment = TextAlignment.Center };
            noParticipationLabel.SetBinding(IsVisibleProperty, new Binding("IsUserParticipating", converter: inverseBoolean));
            noParticipationLabel.SetDynamicResource(StyleProperty, "BodyLabelStyle");
            noParticipationLabel.SetDynamicResource(View.MarginProperty, "UniversalBigMarginStyle");
            noParticipationLabel.Text = Translate("GameDetailsPageResource_NoParticipationText");
            participationLayout.Children.Add(noParticipationLabel);

            var participationGrid = new Grid { ColumnSpacing = 0d };
            participationGrid.SetDynamicResource(View.MarginProperty, "UniversalBigMarginStyle");
            participationGrid.SetBinding(IsVisibleProperty, "IsUserParticipating");
            participationGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            participationGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(13, GridUnitType.Star) });
            participationGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            participationGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            participationGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            participationGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var participationIcon = new Label
            {
                Text = "\uF192",
                HorizontalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(participationIcon, 0);
            participationIcon.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            participationIcon.SetDynamicResource(StyleProperty, "faProSolidLabelStyle");
            participationGrid.Children.Add(participationIcon);

            var participationTitle = new Label();
            Grid.SetColumn(participationTitle, 1);
            Grid.SetRow(participationTitle, 0);
            participationTitle.Text = Translate("GameDetailsPageResource_ParticipationTitle");
            participationTitle.FontAttributes = FontAttributes.Bold;
            participationTitle.SetDynamicResource(StyleProperty, "BodyLabelStyle");
            participationGrid.Children.Add(participationTitle);

            var amountLabel = CreatePartLabel("GameDetailsPageResource_AmountPartText", "AmountFormatted");
            Grid.SetColumn(amountLabel, 1);
            Grid.SetRow(amountLabel, 1);
            participationGrid.Children.Add(amountLabel);

            var multiplierLabel = CreatePartLabel("GameDetailsPageResource_MultiplierPartText", "Multiplier");
            Grid.SetColumn(multiplierLabel, 1);
            Grid.SetRow(multiplierLabel, 2);
            participationGrid.Children.Add(multiplierLabel);

            var amountNeededLabel = CreatePartLabel("GameDetailsPageResource_AmountNeededPartText", "AmountNeededForNextMultiplierFormatted");
            Grid.SetColumn(amountNeededLabel, 1);
            Grid.SetRow(amountNeededLabel, 3);
            participationGrid.Children.Add(amountNeededLabel);

            participationLayout.Children.Add(participationGrid);
            cardContent.Children.Add(participationLayout);

            // Duration section
            var durationGrid = new Grid { ColumnSpacing = 0d };
            durationGrid.SetDynamicResource(View.MarginProperty, "UniversalBigMarginStyle");
            durationGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            durationGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(13, GridUnitType.Star) });
            durationGrid.RowDefinitions.Add(new RowDefinition());
            durationGrid.RowDefinitions.Add(new RowDefinition());

            var durationIcon = new Label
            {
                Text = "\uF073",
                HorizontalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(durationIcon, 0);
            durationIcon.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            durationIcon.SetDynamicResource(StyleProperty, "faProSolidLabelStyle");
            durationGrid.Children.Add(durationIcon);

            var durationTitle = new Label
            {
                Text = "TRAJANJE NAGRADNE IGRE",
                FontAttributes = FontAttributes.Bold
            };
            Grid.SetColumn(durationTitle, 1);
            Grid.SetRow(durationTitle, 0);
            durationTitle.SetDynamicResource(StyleProperty, "BodyLabelStyle");
            durationGrid.Children.Add(durationTitle);

            var durationLabel = new Label();
            Grid.SetColumn(durationLabel, 1);
            Grid.SetRow(durationLabel, 1);
            durationLabel.SetDynamicResource(StyleProperty, "BodyLabelStyle");
            var durationText = new FormattedString();
            var startsAtSpan = new Span();
            startsAtSpan.SetBinding(Span.TextProperty, "StartsAtFormatted");
            durationText.Spans.Add(startsAtSpan);
            var separatorSpan = new Span { Text = " - ", FontAttributes = FontAttributes.Bold };
            separatorSpan.SetDynamicResource(Span.TextColorProperty, "PrimaryColor");
            durationText.Spans.Add(separatorSpan);
            var endsAtSpan = new Span();
            endsAtSpan.SetBinding(Span.TextProperty, "EndsAtFormatted");
            durationText.Spans.Add(endsAtSpan);
            durationLabel.FormattedText = durationText;
            durationGrid.Children.Add(durationLabel);

            cardContent.Children.Add(durationGrid);

            // Cover image
            var coverGrid = new Grid
            {
                Margin = new Thickness(7d, 0d, 7d, 4d),
                RowSpacing = 0d,
                ColumnSpacing = 0d,
                VerticalOptions = LayoutOptions.Start
            };
            var coverImage = new CachedImage { Aspect = Aspect.AspectFill };
            Grid.SetColumnSpan(coverImage, 1);
            coverImage.SetBinding(CachedImage.SourceProperty, "CoverImageUrl");
            coverGrid.Children.Add(coverImage);
            cardContent.Children.Add(coverGrid);

            var descriptionLabel = new Label();
            descriptionLabel.SetBinding(Label.TextProperty, "Description");
            descriptionLabel.SetBinding(IsVisibleProperty, new Binding("Description", converter: emptyValueVisibility));
            descriptionLabel.SetDynamicResource(StyleProperty, "GameCardDescriptionStyle");
            cardContent.Children.Add(descriptionLabel);

            // Game rounds section
            var roundsLayout = new StackLayout();
            roundsLayout.SetBinding(IsVisibleProperty, "IsCashbackBenefitType");
            roundsLayout.SetDynamicResource(StackLayout.SpacingProperty, "StackLayoutCorrectSpacing");

            var roundsGrid = new Grid { ColumnSpacing = 0d };
            roundsGrid.SetDynamicResource(View.MarginProperty, "UniversalBigMarginStyle");
            roundsGrid.SetBinding(IsVisibleProperty, "AreGameRoundsVisible");
            roundsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            roundsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(13, GridUnitType.Star) });
            roundsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            roundsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var roundsIcon = new Label
            {
                Text = "\uF1CE",
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(roundsIcon, 0);
            roundsIcon.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            roundsIcon.SetDynamicResource(StyleProperty, "faProSolidLabelStyle");
            roundsGrid.Children.Add(roundsIcon);

            var roundsTitle = new Label
            {
                Text = "CIKLUSI IZVLAČENJA NAGRADA",
                FontAttributes = FontAttributes.Bold
            };
            Grid.SetColumn(roundsTitle, 1);
            Grid.SetRow(roundsTitle, 0);
            roundsTitle.SetDynamicResource(StyleProperty, "BodyLabelStyle");
            roundsGrid.Children.Add(roundsTitle);

            var roundsList = new StackLayout();
            roundsList.SetBinding(BindableLayout.ItemsSourceProperty, "GameRounds");
            Grid.SetRow(roundsList, 1);
            Grid.SetColumn(roundsList, 1);
            BindableLayout.SetItemTemplate(roundsList, new DataTemplate(new CycleItemTemplate { root = this }.LoadDataTemplate));
            roundsGrid.Children.Add(roundsList);

            roundsLayout.Children.Add(roundsGrid);
            cardContent.Children.Add(roundsLayout);

            // Rules button
            var rulesButton = new BriroRexButton();
            rulesButton.SetBinding(IsVisibleProperty, new Binding("RulesUrl", converter: emptyValueVisibility));
            rulesButton.Text = Translate("GameDetailsPageResource_RulesUrl");
            rulesButton.SetBinding(BriroRexButton.CommandProperty, "OpenRulesUrlCommand");
            rulesButton.SetDynamicResource(View.MarginProperty, "GameDescriptionCardMarginStyle");
            rulesButton.SetValue(BriroRexButton.IconProperty, "\uF37E");
            rulesButton.SetValue(BriroRexButton.AIHeightRequestProperty, 35d);
            rulesButton.SetDynamicResource(BriroRexButton.IconFontFamilyProperty, "faProSolid");
            rulesButton.SetDynamicResource(BriroRexButton.AIBackgroundColorProperty, "PrimaryButtonColor");
            cardContent.Children.Add(rulesButton);

            cardLayout.Children.Add(cardContent);
            mainLayout.Children.Add(cardLayout);

            var bottomSpace = new BoxView();
            bottomSpace.SetDynamicResource(StyleProperty, "DetailsCardEmptySpaceStyle");
            mainLayout.Children.Add(bottomSpace);

            var scrollView = new ScrollView { Content = mainLayout };
            var rootGrid = new Grid();
            rootGrid.Children.Add(scrollView);
            Content = rootGrid;
        }

        private static Label CreatePartLabel(string textKey, string valuePath)
        {
            var label = new Label();
            label.SetDynamicResource(StyleProperty, "BodyLabelStyle");
            var text = new FormattedString();
            text.Spans.Add(new Span { Text = Translate(textKey) });
            text.Spans.Add(new Span { Text = " " });
            // Produces "<translated text> <bold bound value>", e.g. "Multiplier" followed by the
            // bound Multiplier value in bold.
            var valueSpan = new Span { FontAttributes = FontAttributes.Bold };
            valueSpan.SetBinding(Span.TextProperty, valuePath);
            text.Spans.Add(valueSpan);
            label.FormattedText = text;
            return label;
        }

        private static string Translate(string key)
        {
            // Runs the markup extension once at construction, so callers get a plain string rather
            // than a binding.
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }
    }
}
