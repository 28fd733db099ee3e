/*
 * Builds a product list cell in code: a two-row, two-column grid with a cached thumbnail, a
 * favourite checkbox laid over it, a price column beside it, and the name and short description
 * below. Each displayed value is bound to a property of the cell's binding context, the product,
 * while the checkbox's clicked command is bound through ProductContentPage so it reaches the
 * page's view model. The field's value at the moment LoadDataTemplate runs is the one captured as
 * that binding's source. Styles come from dynamic resources, so the cell follows changes to those
 * resource keys.
 */
using WELVELIN.Mobile.UI.Infrastructure;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    public partial class ProductPage : ContentPage
    {
        /// <summary>
        /// The page itself, set when the page is built, so a product cell reaches the page's view
        /// model for the favourite command.
        /// </summary>
        private ProductPage ProductContentPage;

        /// <summary>
        /// Each call builds a new ViewCell with its own controls and bindings, so no control is
        /// shared between cells; only ProductContentPage is common to them, as a binding source.
        /// </summary>
        private object LoadDataTemplate()
        {
            ViewCell viewCell = new ViewCell();
            {
                Grid mainGrid = new Grid();

                mainGrid.RowSpacing = 0;
                // A dynamic resource stays linked to its key, so replacing the style resource
                // restyles cells that already exist.
                mainGrid.SetDynamicResource(Grid.StyleProperty, "ProductCardGridStyle");
                mainGrid.BackgroundColor = Color.White;

                // The first row takes the height of its tallest content (image, checkbox or price
                // stack), and the second row gets all remaining height.
                var firstRow = new RowDefinition() { Height = GridLength.Auto };
                var secondRow = new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) };
                mainGrid.RowDefinitions.Add(firstRow);
                mainGrid.RowDefinitions.Add(secondRow);

                // Width splits 4.1 to 1.9 of 6, about 68% and 32%; on a 360-unit-wide row, before
                // spacing, that is about 246 and 114 units.
                var firstColumn = new ColumnDefinition() { Width = new GridLength(4.1D, GridUnitType.Star) };
                var secondColumn = new ColumnDefinition() { Width = new GridLength(1.9D, GridUnitType.Star) };
                mainGrid.ColumnDefinitions.Add(firstColumn);
                mainGrid.ColumnDefinitions.Add(secondColumn);

                #region Image
                // DownsampleToViewSize decodes the picture at the size of the view rather than its
                // full resolution.
                FFImageLoading.Forms.CachedImage thumbnailImage = new FFImageLoading.Forms.CachedImage()
                {
                    Aspect = Aspect.AspectFit,
                    DownsampleToViewSize = true,
                    HorizontalOptions = LayoutOptions.Fill,
                };
                Grid.SetColumn(thumbnailImage, 0);
                Grid.SetRow(thumbnailImage, 0);

                var thumbnailImageBinding = new Binding("ThumbnailImageUrl");

                thumbnailImage.SetBinding(FFImageLoading.Forms.CachedImage.SourceProperty, thumbnailImageBinding);

                #endregion

                mainGrid.Children.Add(thumbnailImage);

                #region CheckedBox
                var checkBox = new BriroRex.Xamarin.Forms.Controls.CheckboxControl
                {
                    SelectedImage = "ic_favorite_selected.png",
                    UnSelectedImage = "ic_favorite_unselected.png",
                    HeightRequest = 60.0D,
                };
                // The checkbox shares cell (0,0) with the thumbnail; it is added to the grid after
                // the image, so it is drawn over it, and the StartAndExpand options pin it to the
                // top-left corner.
                Grid.SetRow(checkBox, 0);
                Grid.SetColumn(checkBox, 0);

                var isSelectedBinding = new Binding("IsFavourite");

                checkBox.SetBinding(BriroRex.Xamarin.Forms.Controls.CheckboxControl.IsSelectedProperty, isSelectedBinding);

                // The cell's binding context is the product, so the command is reached through the
                // page's own binding context.
                var clickedCommandBinding = new Binding("BindingContext.FavouriteChangedCommand", source: ProductContentPage);

                checkBox.SetBinding(BriroRex.Xamarin.Forms.Controls.CheckboxControl.ClickedProperty, clickedCommandBinding);
                checkBox.VerticalOptions = LayoutOptions.StartAndExpand;
                checkBox.HorizontalOptions = LayoutOptions.StartAndExpand;

                // The "." path binds to the binding context itself, so the command receives the
                // whole product object rather than one of its properties.
                var clickedCommandParameterBinding = new Binding(".");

                checkBox.SetBinding(BriroRex.Xamarin.Forms.Controls.CheckboxControl.CommandParameterProperty, clickedCommandParameterBinding);

                #endregion

                mainGrid.Children.Add(checkBox);

                #region Price
                var verticalprice = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0,
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                };
                Grid.SetRow(verticalprice, 0);
                Grid.SetColumn(verticalprice, 1);

                var priceFrame = new Frame()
                {
                    Padding = 8,
                    CornerRadius = 0,
                    HasShadow = false,
                    BackgroundColor = new Color(0, 0, 0, 1),
                    Margin = 0,
                    Content = new Label()
                    {
                        Margin = new Thickness(0, 0, 0, 4),
                        FontSize = 10,
                        HorizontalTextAlignment = TextAlignment.End,
                        TextColor = Color.White,
                    },
                };

                var priceBinding = new Binding("Price");
                priceBinding.Path = "Price";
                // The label shows Price exactly as the property provides it, with no format or
                // currency suffix, unlike the premium price below.
                priceFrame.Content.SetBinding(Label.TextProperty, priceBinding);

                // Only this span is bound; it sits between the fixed "Premium cijena" line and the
                // " KM" suffix, so the three spans read as one label.
                var premiumPriceSpan = new Span();
                premiumPriceSpan.SetBinding(Span.TextProperty, "PremiumPrice");

                // CornerRadius takes top-left, top-right, bottom-left, bottom-right, so only the
                // bottom-left corner is rounded, by 10.
                var premiumPrice = new Xamarin.Forms.PancakeView.PancakeView()
                {
                    Padding = 8,
                    CornerRadius = new CornerRadius(0, 0, 10, 0),
                    BackgroundColor = new Color(0.9254902005195618, 0.10588235408067703, 0.1411764770746231, 1D),
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    Margin = new Thickness(0, 2, 0, 0),
                    Content = new Label()
                    {
                        FontAttributes = FontAttributes.Bold,
                        HorizontalTextAlignment = TextAlignment.End,
                        FontSize = 13,
                        TextColor = Color.White,
                        FormattedText = new FormattedString()
                        {
                            Spans =
                    {
                        new Span{Text="Premium cijena\n"},
                        premiumPriceSpan,
                        new Span{Text=" KM" },
                    }
                        }
                    },
                };

                // Children of the vertical stack are laid out in the order added: the plain price
                // first, then the premium block underneath.
                verticalprice.Children.Add(priceFrame);
                verticalprice.Children.Add(premiumPrice);
                mainGrid.Children.Add(verticalprice);
                #endregion

                StackLayout contentStackLayout = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Start,
                    Spacing = 0,
                };
                // The description block is placed in column 0 of the second row only, so it does
                // not reach under the price column.
                Grid.SetColumn(contentStackLayout, 0);
                Grid.SetRow(contentStackLayout, 1);

                contentStackLayout.SetDynamicResource(Grid.StyleProperty, "ProductCardContentAreaStyle");

                Label nameLabel = new Label();
                nameLabel.SetBinding(Label.TextProperty, "Name");
                nameLabel.SetDynamicResource(Label.StyleProperty, "ProductCardTitleStyle");
                contentStackLayout.Children.Add(nameLabel);

                Label textLabel = new Label();
                textLabel.SetBinding(Label.TextProperty, "ShortDescription");

                // The converter is looked up first in this page's resources and then in the
                // application's; if neither dictionary has the key, the "as" cast yields null and
                // the IsVisible binding runs without a converter.
                object emptyValueVisibility;
                if (!Resources.TryGetValue("EmptyValueVisibility", out emptyValueVisibility))
                    Application.Current.Resources.TryGetValue("EmptyValueVisibility", out emptyValueVisibility);
                textLabel.SetBinding(IsVisibleProperty, "ShortDescription", converter: emptyValueVisibility as IValueConverter);
                textLabel.SetDynamicResource(Label.StyleProperty, "ProductCardShortDescriptionStyle");

                contentStackLayout.Children.Add(textLabel);

                mainGrid.Children.Add(contentStackLayout);

                // The finished grid becomes the cell's only view; nothing else is attached to the
                // cell before it is returned.
                viewCell.View = mainGrid;
            }

            return viewCell;
        }
    }
}
