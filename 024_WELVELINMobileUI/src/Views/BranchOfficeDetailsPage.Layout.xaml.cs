/*
 * Builds the branch office details popup in code: converters become page resources, Prism
 * autowires the view model, and labels, images and commands bind to its properties by name.
 * Content stays hidden until IsContentLoaded is true.
 */
using BriroRex.Xamarin.Forms.Containers;
using BriroRex.Xamarin.Forms.Controls;
using BriroRex.Xamarin.Forms.Converters;
using FFImageLoading.Forms;
using WELVELIN.Mobile.UI.Converters;
using Prism.Mvvm;
using Xamarin.Forms;

namespace WELVELIN.Mobile.UI.Views {
    public partial class BranchOfficeDetailsPage : Rg.Plugins.Popup.Pages.PopupPage {
        private void InitializeComponent() {
            var emptyValueVisibility = new EmptyValueVisibilityConverter();
            var attributesRowVisibility = new AttributesRowVisibilityConverter();
            var workingHours = new WorkingHoursConverter();
            var workingMinutes = new WorkingMinutesConverter();

            Resources = new ResourceDictionary();
            Resources.Add("EmptyValueVisibility", emptyValueVisibility);
            Resources.Add("AttributesRowVisibility", attributesRowVisibility);
            Resources.Add("WorkingHours", workingHours);
            Resources.Add("WorkingMinutes", workingMinutes);
            SetValue(ViewModelLocator.AutowireViewModelProperty, true);

            var titleLabel = new Label();
            titleLabel.SetBinding(Label.TextProperty, "Name");
            titleLabel.SetDynamicResource(VisualElement.StyleProperty, "TitleLabelStyle");

            var titleLayout = new StackLayout {
                Padding = new Thickness(0, 16, 0, 10),
                Spacing = 0,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            titleLayout.Children.Add(titleLabel);

            var closeLabel = new Label {
                Text = "\uF00D",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            Grid.SetColumn(closeLabel, 1);
            closeLabel.SetDynamicResource(Label.FontFamilyProperty, "faProSolid");

            var closeTap = new TapGestureRecognizer();
            closeTap.SetBinding(TapGestureRecognizer.CommandProperty, "ClosePopupCommand");

            var closeLayout = new StackLayout {
                Padding = new Thickness(16, 16, 16, 10),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Spacing = 0
            };
            closeLayout.GestureRecognizers.Add(closeTap);
            closeLayout.Children.Add(closeLabel);

            var headerLayout = new StackLayout {
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(16, 0, 0, 0)
            };
            headerLayout.Children.Add(titleLayout);
            headerLayout.Children.Add(closeLayout);

            var headerSeparator = new BoxView();
            headerSeparator.SetDynamicResource(VisualElement.StyleProperty, "DetailsCardSeparator");
            headerSeparator.Margin = new Thickness(0);

            var coverImage = new CachedImage {
                Aspect = Aspect.AspectFill,
                HorizontalOptions = LayoutOptions.Fill
            };
            coverImage.SetBinding(CachedImage.SourceProperty, "CoverImageUrl");

            var coverContainer = new FullWidthImageContainer {
                Margin = new Thickness(0, 8, 0, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            coverContainer.SetValue(FullWidthImageContainer.AspectRatioProperty, 0.525);
            coverContainer.Content = coverImage;

            var addressIcon = new Label { Text = "\uF3C5" };
            addressIcon.SetDynamicResource(VisualElement.StyleProperty, "faProSolidLabelStyle");
            addressIcon.VerticalOptions = LayoutOptions.Center;

            var addressLabel = new Label();
            addressLabel.SetBinding(Label.TextProperty, "Address");
            addressLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyLabelStyle");

            var addressLayout = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0, 8, 0, 0)
            };
            addressLayout.Children.Add(addressIcon);
            addressLayout.Children.Add(addressLabel);

            var phoneTap = new TapGestureRecognizer();
            phoneTap.SetBinding(TapGestureRecognizer.CommandProperty, "OpenPhoneNumberCommand");

            var phoneIcon = new Label { Text = "\uF095" };
            phoneIcon.SetDynamicResource(VisualElement.StyleProperty, "faProSolidLabelStyle");
            phoneIcon.VerticalOptions = LayoutOptions.Center;

            var phoneLabel = new Label();
            phoneLabel.SetBinding(Label.TextProperty, "PhoneNumber");
            phoneLabel.SetDynamicResource(VisualElement.StyleProperty, "ExternalLinkStyle");

            var phoneLayout = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0, 8, 0, 0)
            };
            phoneLayout.GestureRecognizers.Add(phoneTap);
            phoneLayout.Children.Add(phoneIcon);
            phoneLayout.Children.Add(phoneLabel);

            var hoursLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            hoursLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("OpenFromHour", converter: emptyValueVisibility));
            hoursLayout.Margin = new Thickness(0, 8, 0, 0);

            var hoursIcon = new Label { Text = "\uF017" };
            hoursIcon.SetDynamicResource(VisualElement.StyleProperty, "faProSolidLabelStyle");
            hoursIcon.VerticalOptions = LayoutOptions.Center;

            var hoursLabel = new Label();
            hoursLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyLabelStyle");

            var openFromHourSpan = new Span();
            openFromHourSpan.SetBinding(Span.TextProperty, new Binding("OpenFromHour", converter: workingHours));
            var openFromMinutesSpan = new Span();
            openFromMinutesSpan.SetBinding(Span.TextProperty, new Binding("OpenFromMinutes", converter: workingMinutes));
            var separatorSpan = new Span { Text = " - " };
            var openUntilHourSpan = new Span();
            openUntilHourSpan.SetBinding(Span.TextProperty, new Binding("OpenUntilHour", converter: workingHours));
            var openUntilMinutesSpan = new Span();
            openUntilMinutesSpan.SetBinding(Span.TextProperty, new Binding("OpenUntilMinutes", converter: workingMinutes));

            var hoursText = new FormattedString();
            hoursText.Spans.Add(openFromHourSpan);
            hoursText.Spans.Add(openFromMinutesSpan);
            hoursText.Spans.Add(separatorSpan);
            hoursText.Spans.Add(openUntilHourSpan);
            hoursText.Spans.Add(openUntilMinutesSpan);
            hoursLabel.FormattedText = hoursText;

            hoursLayout.Children.Add(hoursIcon);
            hoursLayout.Children.Add(hoursLabel);

            var detailsSeparator = new BoxView();
            detailsSeparator.SetDynamicResource(VisualElement.StyleProperty, "DetailsCardSeparator");
            detailsSeparator.Margin = new Thickness(0);

            var attributesGrid = new Grid { VerticalOptions = LayoutOptions.FillAndExpand };
            attributesGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(50) });
            var secondRow = new RowDefinition();
            secondRow.SetBinding(RowDefinition.HeightProperty, new Binding("IsSecondRowVisible", converter: attributesRowVisibility));
            attributesGrid.RowDefinitions.Add(secondRow);
            for (int column = 0; column < 5; column++) {
                attributesGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            }

            var firstIcon = CreateAttributeIcon(0, 0, "IconUrl1", emptyValueVisibility);
            firstIcon.VerticalOptions = LayoutOptions.Start;
            firstIcon.Content.HorizontalOptions = LayoutOptions.Start;
            attributesGrid.Children.Add(firstIcon);
            for (int index = 1; index < 10; index++) {
                attributesGrid.Children.Add(CreateAttributeIcon(index / 5, index % 5, "IconUrl" + (index + 1), emptyValueVisibility));
            }

            var descriptionLabel = new HtmlLabel { Margin = new Thickness(0) };
            descriptionLabel.SetBinding(Label.TextProperty, "Description");
            descriptionLabel.SetValue(Label.LineBreakModeProperty, LineBreakMode.CharacterWrap);
            descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyLabelStyle");

            var detailsLayout = new StackLayout { Margin = new Thickness(0, 8, 0, 0) };
            detailsLayout.Children.Add(addressLayout);
            detailsLayout.Children.Add(phoneLayout);
            detailsLayout.Children.Add(hoursLayout);
            detailsLayout.Children.Add(detailsSeparator);
            detailsLayout.Children.Add(attributesGrid);
            detailsLayout.Children.Add(descriptionLabel);

            var bodyLayout = new StackLayout {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                Padding = new Thickness(17, 0, 17, 0)
            };
            bodyLayout.Children.Add(coverContainer);
            bodyLayout.Children.Add(detailsLayout);

            var contentLayout = new StackLayout {
                Padding = new Thickness(0, 0, 0, 16),
                Spacing = 0
            };
            contentLayout.SetBinding(VisualElement.IsVisibleProperty, "IsContentLoaded");
            contentLayout.Children.Add(headerLayout);
            contentLayout.Children.Add(headerSeparator);
            contentLayout.Children.Add(bodyLayout);

            var scrollView = new ScrollView {
                Margin = new Thickness(0),
                Content = contentLayout
            };

            var frame = new Frame {
                HasShadow = false,
                Margin = new Thickness(30),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0),
                Content = scrollView
            };

            Content = frame;
        }

        /// <summary>
        /// Places one square attribute image in the given grid cell; in the calling loop, index 7
        /// lands at row 1, column 2 and binds to IconUrl8.
        /// </summary>
        private static FullWidthImageContainer CreateAttributeIcon(int row, int column, string urlPath, IValueConverter visibilityConverter) {
            var image = new CachedImage {
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(4)
            };
            image.SetBinding(CachedImage.SourceProperty, urlPath);

            var container = new FullWidthImageContainer { Margin = new Thickness(0) };
            Grid.SetRow(container, row);
            Grid.SetColumn(container, column);
            // Hides the cell when the converter judges its URL empty.
            container.SetBinding(VisualElement.IsVisibleProperty, new Binding(urlPath, converter: visibilityConverter));
            container.SetValue(FullWidthImageContainer.AspectRatioProperty, 1d);
            container.Content = image;
            return container;
        }
    }
}
