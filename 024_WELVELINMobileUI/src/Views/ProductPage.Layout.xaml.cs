/*
 * Builds the product list page in code: a toggleable search area, a tag summary with a clear
 * action, a no-records label, a product list with an infinite-scroll behavior and a profile
 * warning overlay. Every control binds by property path to the view model that Prism's locator
 * attaches, so the page only displays and forwards state.
 */
using BriroRex.Xamarin.Forms.Controls;
using BriroRex.Xamarin.Forms.Converters;
using WELVELIN.Mobile.UI.ContentViews;
using WELVELIN.Mobile.UI.Infrastructure.I18n;
using Prism.Behaviors;
using Prism.Mvvm;
using Xamarin.Forms;
using Xamarin.Forms.Extended;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductPage : ContentPage
    {
        public ProductPage ()
        {
            InitializeComponent ();

            ViewModelLocator.SetAutowireViewModel(this, true);
        }

        /// <summary>
        /// ProductContentPage is assigned first. All bindings here are string paths, so renaming a
        /// view-model property breaks them without a compile error.
        /// </summary>
        private void InitializeComponent()
        {
            ProductContentPage = this;

            Resources = new ResourceDictionary
            {
                { "EmptyValueVisibility", new EmptyValueVisibilityConverter() }
            };

            Title = Translate("ProductPageResource_Title");
            IconImageSource = "ic_products.png";
            SetDynamicResource(StyleProperty, "DefaultContentPageStyle");
            ViewModelLocator.SetAutowireViewModel(this, true);

            var searchToolbarItem = new ToolbarItem
            {
                IconImageSource = "ic_action_search.png"
            };
            searchToolbarItem.SetBinding(MenuItem.CommandProperty, "ShowHideSearchCommand");
            ToolbarItems.Add(searchToolbarItem);

            var searchEntry = new Entry
            {
                Placeholder = Translate("ProductPageResource_SearchByName")
            };
            searchEntry.SetBinding(Entry.TextProperty, "SearchTerm");
            searchEntry.SetDynamicResource(VisualElement.StyleProperty, "SearchAreaEntryStyle");

            var categoryPicker = new Picker
            {
                Title = Translate("ProductPageResource_ProductCategory"),
                ItemDisplayBinding = new Binding("Name")
            };
            categoryPicker.SetBinding(Picker.SelectedItemProperty, "SelectedProductCategory");
            categoryPicker.SetBinding(Picker.ItemsSourceProperty, "ProductCategories");
            categoryPicker.SetDynamicResource(VisualElement.StyleProperty, "SearchAreaPickerStyle");

            var searchButtonsGrid = new Grid();
            searchButtonsGrid.SetDynamicResource(View.MarginProperty, "SearchButtonsMargin");
            searchButtonsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            searchButtonsGrid.Children.Add(CreateActionButton("\uF002", Translate("ProductPageResource_Search"), "SearchCommand"));

            var searchLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Children = { searchEntry, categoryPicker, searchButtonsGrid }
            };
            searchLayout.SetBinding(VisualElement.IsVisibleProperty, "IsSearchVisible");
            searchLayout.SetDynamicResource(StackLayout.SpacingProperty, "StackLayoutCorrectSpacing");
            searchLayout.SetDynamicResource(VisualElement.StyleProperty, "SearchFieldsStyle");

            var tagsLayout = new RepeatableWrapLayout();
            tagsLayout.SetBinding(RepeatableWrapLayout.ItemsSourceProperty, "TagsResult");
            tagsLayout.SetValue(WrapLayout.SpacingProperty, 2d);
            tagsLayout.SetValue(RepeatableWrapLayout.ItemTemplateProperty, CreateSearchTagTemplate());

            var clearButtonsGrid = new Grid { RowSpacing = 0 };
            clearButtonsGrid.SetDynamicResource(View.MarginProperty, "SearchButtonsMargin");
            clearButtonsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            clearButtonsGrid.Children.Add(CreateActionButton("\uF12D", Translate("ProductPageResource_Clear"), "ClearCommand"));

            var resultLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Children =
                {
                    new Label { Text = Translate("ProductPageResource_SearchResult") },
                    tagsLayout,
                    clearButtonsGrid
                }
            };
            resultLayout.SetBinding(VisualElement.IsVisibleProperty, "IsResultTagVisible");
            resultLayout.SetDynamicResource(View.MarginProperty, "ListViewSeparatorSize");

            var noRecordsLabel = new Label();
            noRecordsLabel.SetBinding(Label.TextProperty, "NoRecordsMessage");
            noRecordsLabel.SetDynamicResource(VisualElement.StyleProperty, "NoRecordsLabelStyle");
            noRecordsLabel.SetBinding(VisualElement.IsVisibleProperty, "IsNoRecordsMessageVisible");

            var listFooter = new BoxView();
            listFooter.SetDynamicResource(VisualElement.StyleProperty, "BaseListViewFooterStyle");

            var listHeader = new BoxView();
            listHeader.SetDynamicResource(VisualElement.StyleProperty, "BaseListViewFooterStyle");

            var productsListView = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                Style = (Style)Application.Current.Resources["BaseListViewStyle"],
                Footer = listFooter,
                Header = listHeader,
                ItemTemplate = new DataTemplate(LoadDataTemplate)
            };
            productsListView.SetBinding(ListView.ItemsSourceProperty, "Products");
            productsListView.SetBinding(ListView.SelectedItemProperty, "SelectedItem");
            productsListView.SetValue(Xamarin.Forms.PlatformConfiguration.AndroidSpecific.ListView.IsFastScrollEnabledProperty, true);

            var itemTappedBehavior = new EventToCommandBehavior { EventName = "ItemTapped" };
            itemTappedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "OpenDetailsPageCommand");
            productsListView.Behaviors.Add(itemTappedBehavior);

            var infiniteScrollBehavior = new InfiniteScrollBehavior();
            infiniteScrollBehavior.SetBinding(InfiniteScrollBehavior.IsLoadingMoreProperty, "IsWorking");
            productsListView.Behaviors.Add(infiniteScrollBehavior);

            var contentLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Children = { searchLayout, resultLayout, noRecordsLabel, productsListView }
            };
            contentLayout.SetDynamicResource(StackLayout.SpacingProperty, "StackLayoutCorrectSpacing");

            var profileNotCompleted = new ProfileNotCompleted
            {
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            profileNotCompleted.SetBinding(ProfileNotCompleted.CommandProperty, "UpdateProfileCommand");
            profileNotCompleted.SetBinding(VisualElement.IsVisibleProperty, "IsProfileUpdateWarrningVisible");

            Content = new Grid
            {
                ColumnSpacing = 0,
                RowSpacing = 0,
                BackgroundColor = Color.Transparent,
                Children = { contentLayout, profileNotCompleted }
            };
        }

        /// <summary>
        /// The search and clear buttons share these sizes and colour. The icon string is passed
        /// through unchanged, and the command resolves against the page's binding context.
        /// </summary>
        private static BriroRexButton CreateActionButton(string icon, string text, string commandPath)
        {
            var button = new BriroRexButton
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Text = text
            };
            button.SetValue(BriroRexButton.FontSizeProperty, 15d);
            button.SetValue(BriroRexButton.IconSizeProperty, 17d);
            button.SetDynamicResource(BriroRexButton.AIBackgroundColorProperty, "PrimaryButtonColor");
            button.SetValue(BriroRexButton.AIHeightRequestProperty, 35d);
            button.SetValue(BriroRexButton.IconProperty, icon);
            button.SetBinding(BriroRexButton.CommandProperty, commandPath);
            return button;
        }

        private static string Translate(string key)
        {
            // Resolves a resource key through the translate markup extension outside XAML, passing
            // no service provider.
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }
    }
}
