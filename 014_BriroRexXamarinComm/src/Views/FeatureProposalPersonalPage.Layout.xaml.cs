/*
 * Builds the proposal page in code: a toolbar button toggles a search panel (term entry, term
 * chips, status combo box) above a paged list, with every control bound by property name to the
 * page's view model.
 */
using BriroRex.Xamarin.Comm.Infrastructure;
using BriroRex.Xamarin.Comm.Infrastructure.I18n;
using BriroRex.Xamarin.Comm.Localization;
using BriroRex.Xamarin.Comm.ViewModels;
using BriroRex.Xamarin.Forms;
using BriroRex.Xamarin.Forms.SfConverters;
using Prism.Behaviors;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using ComboBox = Syncfusion.XForms.ComboBox;
using SfChipGroup = Syncfusion.XForms.Buttons.SfChipGroup;

namespace BriroRex.Xamarin.Comm.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeatureProposalPersonalPage : ContentPage
    {
        /// <summary>
        /// Kept as a field and also passed as the selection-changed converter's parameter, so the
        /// converter receives the combo box itself.
        /// </summary>
        private ComboBox.SfComboBox comboBox;

        public FeatureProposalPersonalPage()
        {
            InitializeComponent ();
        }

        private void InitializeComponent()
        {
		    Title = I18nComm.FeatureProposalPersonalPageResource_Title;
            SetDynamicResource(StyleProperty, "DefaultContentPageNewStyle");
            
            var searchButton = new ToolbarItem()
            {
                IconImageSource = "ic_action_search.png"
            };
            searchButton.SetBinding(MenuItem.CommandProperty, "ShowHideSearchCommand");
            this.ToolbarItems.Add(searchButton);
            this.Resources = new ResourceDictionary();

            var itemTappedConverter = new ItemTappedEventArgsConverter();
            var selectionChangedConverter = new SelectionChangedEventArgsConverter();
            this.Resources.Add("ItemTappedEventArgs", itemTappedConverter);
            this.Resources.Add("SelectionChangedEventArgs", selectionChangedConverter);
            
            var DatatemplateData = new DataTemplate(new FeatureProposalItemTemplate().LoadDataTemplate);
            this.Resources.Add("featureProposalDataTemplate",DatatemplateData);

            var contentLayout = new StackLayout { Orientation = StackOrientation.Vertical };
            contentLayout.SetDynamicResource(StackLayout.SpacingProperty, "StackLayoutCorrectSpacing");

            var searchLayout = new StackLayout { Orientation = StackOrientation.Vertical };
            searchLayout.SetBinding(IsVisibleProperty, "IsSearchVisible");
            searchLayout.SetDynamicResource(StackLayout.SpacingProperty, "StackLayoutCorrectSpacing");
            searchLayout.SetDynamicResource(StyleProperty, "SearchFieldsStyle");

            searchLayout.Children.Add(new Label
            {
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(4, 7, 0, 0),
                Text = I18nComm.FeatureProposalPageResource_SearchOptions
            });

            var searchEntry = new Entry
            {
                FontSize = 14,
                Margin = new Thickness(0),
                HorizontalOptions = LayoutOptions.Fill,
                Placeholder = I18nComm.FeatureProposalPageResource_SearchByTerm
            };
            searchEntry.SetBinding(Entry.TextProperty, "SearchByTerm");
            searchEntry.SetDynamicResource(StyleProperty, "SearchAreaEntryStyle");
            searchEntry.SetBinding(IsVisibleProperty, "IsInputViewVisible");
            var completedBehavior = new EventToCommandBehavior { EventName = "Completed" };
            completedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "InputViewCompletedCommand");
            searchEntry.Behaviors.Add(completedBehavior);
            searchLayout.Children.Add(searchEntry);

            var chipLayout = new FlexLayout
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Direction = FlexDirection.Column,
                Wrap = FlexWrap.Wrap,
                JustifyContent = FlexJustify.Start,
                AlignContent = FlexAlignContent.Start,
                AlignItems = FlexAlignItems.Start
            };
            var childRemovedBehavior = new EventToCommandBehavior { EventName = "ChildRemoved" };
            childRemovedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "ChildRemovedCommand");
            chipLayout.Behaviors.Add(childRemovedBehavior);

            var searchTermsChipGroup = new SfChipGroup
            {
                Margin = new Thickness(0, 14, 0, 7),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ChipLayout = chipLayout
            };
            searchTermsChipGroup.SetBinding(SfChipGroup.ItemsSourceProperty, "SearchTerms");
            searchTermsChipGroup.SetBinding(IsVisibleProperty, "IsSearchTermsVisible");
            searchLayout.Children.Add(searchTermsChipGroup);

            comboBox = new ComboBox.SfComboBox
            {
                Margin = new Thickness(4, 0, 4, 0),
                DisplayMemberPath = "Title",
                Watermark = I18nComm.FeatureProposalPageResource_SearchByStatus
            };
            comboBox.SetDynamicResource(StyleProperty, "SfMultiComboBoxStyle");
            comboBox.SetBinding(ComboBox.SfComboBox.DataSourceProperty, "FeatureStatuses");
            var tokenSettings = new ComboBox.TokenSettings();
            ((IDynamicResourceHandler)tokenSettings).SetDynamicResource(StyleProperty, "SfComboTokenSettingsStyle");
            comboBox.TokenSettings = tokenSettings;
            var selectionChangedBehavior = new EventToCommandBehavior
            {
                EventArgsConverter = selectionChangedConverter,
                EventName = "SelectionChanged",
                EventArgsConverterParameter = comboBox
            };
            selectionChangedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "SelectionChangedCommand");
            comboBox.Behaviors.Add(selectionChangedBehavior);
            searchLayout.Children.Add(comboBox);

            contentLayout.Children.Add(searchLayout);

            var separator = new BoxView
            {
                HeightRequest = 1,
                BackgroundColor = Color.FromHex("#CCCCCC"),
                Margin = new Thickness(0, 7, 0, 0)
            };
            separator.SetBinding(IsVisibleProperty, "IsSearchVisible");
            contentLayout.Children.Add(separator);

            var featureProposalsListView = new SfListView
            {
                AutoFitMode = AutoFitMode.DynamicHeight,
                LoadMoreOption = LoadMoreOption.Manual,
                LoadMorePosition = LoadMorePosition.End,
                FooterTemplate = CreateListViewFooterTemplate(),
                // The same three message cards as the personal .xaml (left out of the build).
                HeaderTemplate = FeatureProposalPage.CreateListViewHeaderTemplate()
            };
            featureProposalsListView.SetBinding(SfListView.ItemsSourceProperty, "FeatureProposals");
            featureProposalsListView.SetDynamicResource(SfListView.SelectionBackgroundColorProperty, "ListViewSelectionColor");
            featureProposalsListView.SetBinding(SfListView.LoadMoreCommandProperty, "LoadMoreItemsCommand");
            featureProposalsListView.SetDynamicResource(SfListView.ItemTemplateProperty, "featureProposalDataTemplate");
            var itemTappedBehavior = new EventToCommandBehavior
            {
                EventName = "ItemTapped",
                EventArgsConverter = itemTappedConverter
            };
            itemTappedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "OpenDetailsPageCommand");
            featureProposalsListView.Behaviors.Add(itemTappedBehavior);
            contentLayout.Children.Add(featureProposalsListView);

            Content = contentLayout;
        }
	}
}
