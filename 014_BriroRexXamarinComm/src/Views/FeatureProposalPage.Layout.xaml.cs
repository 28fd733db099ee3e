/*
 * Builds the feature proposal page's view tree in code: a toolbar button toggles a search panel
 * holding a term entry, removable term chips and a status combo box, above a manually paged
 * proposal list. Each control event is routed through EventToCommandBehavior to a command on the
 * bound view model. The list looks up its cell template by key in the page resources, so those
 * resources are registered first.
 */
using System;
using FFImageLoading;
using FFImageLoading.Transformations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Prism.Behaviors;
using Prism.Navigation;
using BriroRex.Xamarin.Forms.SfConverters;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.ComboBox;
using BriroRex.Xamarin.Comm.ViewModels;
using BriroRex.Xamarin.Forms.Controls;
using BriroRex.Xamarin.Comm.Infrastructure.I18n;

namespace BriroRex.Xamarin.Comm.Views
{
	/// <summary>
	/// Feature proposal page.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FeatureProposalPage : ContentPage
	{
		/// <summary>
		/// Assigned in InitializeComponent, which also passes this combo box to its
		/// SelectionChanged converter as the parameter.
		/// </summary>
		private SfComboBox comboBox;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:BriroRex.Xamarin.Comm.Views.FeatureProposalPage"/> class.
		/// </summary>
		public FeatureProposalPage()
		{
			// Sets up the page resources, toolbar item and Content before the constructor
			// continues.
			InitializeComponent();
			this.Title = "FeatureProposalPageResource_Title".LocalizedString();
		}

		/// <summary>
		/// Builds the page layout.
		/// </summary>
		private void InitializeComponent()
		{
			var itemTappedConverter = new ItemTappedEventArgsConverter();
			var selectionChangedConverter = new SelectionChangedEventArgsConverter();

			Resources = new ResourceDictionary
			{
				{ "ItemTappedEventArgs", itemTappedConverter },
				{ "SelectionChangedEventArgs", selectionChangedConverter },
				{ "featureProposalDataTemplate", new DataTemplate(CreateFeatureProposalCell) }
			};

			Title = "FeatureProposalPageResource_Title".LocalizedString();
			this.SetDynamicResource(VisualElement.StyleProperty, "DefaultContentPageNewStyle");

			var searchToolbarItem = new ToolbarItem { IconImageSource = "ic_action_search.png" };
			searchToolbarItem.SetBinding(MenuItem.CommandProperty, "ShowHideSearchCommand");
			ToolbarItems.Add(searchToolbarItem);

			var mainLayout = new StackLayout { Orientation = StackOrientation.Vertical };
			mainLayout.SetDynamicResource(StackLayout.SpacingProperty, "StackLayoutCorrectSpacing");

			var searchLayout = new StackLayout { Orientation = StackOrientation.Vertical };
			searchLayout.SetBinding(VisualElement.IsVisibleProperty, "IsSearchVisible");
			searchLayout.SetDynamicResource(StackLayout.SpacingProperty, "StackLayoutCorrectSpacing");
			searchLayout.SetDynamicResource(VisualElement.StyleProperty, "SearchFieldsStyle");

			searchLayout.Children.Add(new Label
			{
				FontAttributes = FontAttributes.Bold,
				Margin = new Thickness(4, 7, 0, 0),
				Text = "FeatureProposalPageResource_SearchOptions".LocalizedString()
			});

			var searchEntry = new Entry { FontSize = 14 };
			searchEntry.SetBinding(Entry.TextProperty, "SearchByTerm");
			searchEntry.SetDynamicResource(VisualElement.StyleProperty, "SearchAreaEntryStyle");
			searchEntry.Margin = new Thickness(0);
			searchEntry.SetBinding(VisualElement.IsVisibleProperty, "IsInputViewVisible");
			searchEntry.HorizontalOptions = LayoutOptions.Fill;
			searchEntry.Placeholder = "FeatureProposalPageResource_SearchByTerm".LocalizedString();
			var completedBehavior = new EventToCommandBehavior { EventName = "Completed" };
			completedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "InputViewCompletedCommand");
			searchEntry.Behaviors.Add(completedBehavior);
			searchLayout.Children.Add(searchEntry);

			var searchTermsChipGroup = new SfChipGroup();
			searchTermsChipGroup.SetBinding(SfChipGroup.ItemsSourceProperty, "SearchTerms");
			searchTermsChipGroup.SetBinding(VisualElement.IsVisibleProperty, "IsSearchTermsVisible");
			searchTermsChipGroup.Margin = new Thickness(0, 14, 0, 7);
			searchTermsChipGroup.HorizontalOptions = LayoutOptions.FillAndExpand;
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
			searchTermsChipGroup.ChipLayout = chipLayout;
			searchLayout.Children.Add(searchTermsChipGroup);

			comboBox = new SfComboBox { StyleId = "comboBox" };
			comboBox.SetDynamicResource(VisualElement.StyleProperty, "SfMultiComboBoxStyle");
			comboBox.Margin = new Thickness(4, 0, 4, 0);
			comboBox.DisplayMemberPath = "Title";
			comboBox.Watermark = "FeatureProposalPageResource_SearchByStatus".LocalizedString();
			comboBox.SetBinding(SfComboBox.DataSourceProperty, "FeatureStatuses");
			var tokenSettings = new TokenSettings();
			tokenSettings.SetDynamicResource(VisualElement.StyleProperty, "SfComboTokenSettingsStyle");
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

			mainLayout.Children.Add(searchLayout);

			var separator = new BoxView
			{
				HeightRequest = 1,
				BackgroundColor = Color.FromHex("#CCCCCC"),
				Margin = new Thickness(0, 7, 0, 0)
			};
			separator.SetBinding(VisualElement.IsVisibleProperty, "IsSearchVisible");
			mainLayout.Children.Add(separator);

			var listView = new SfListView();
			listView.SetBinding(SfListView.ItemsSourceProperty, "FeatureProposals");
			listView.AutoFitMode = AutoFitMode.DynamicHeight;
			listView.LoadMoreOption = LoadMoreOption.Manual;
			listView.SetDynamicResource(SfListView.SelectionBackgroundColorProperty, "ListViewSelectionColor");
			listView.LoadMorePosition = LoadMorePosition.Bottom;
			listView.SetBinding(SfListView.LoadMoreCommandProperty, "LoadMoreItemsCommand");
			listView.SetDynamicResource(SfListView.ItemTemplateProperty, "featureProposalDataTemplate");
			listView.FooterTemplate = CreateListViewFooterTemplate();
			listView.HeaderTemplate = CreateListViewHeaderTemplate();
			var itemTappedBehavior = new EventToCommandBehavior
			{
				EventName = "ItemTapped",
				EventArgsConverter = itemTappedConverter
			};
			itemTappedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "OpenDetailsPageCommand");
			listView.Behaviors.Add(itemTappedBehavior);
			mainLayout.Children.Add(listView);

			Content = mainLayout;
		}

		// OnAppearing/OnDisappearing (details and scan-page messages), OpenFeatureProposalDetailsPage
		// and AddPhoto (CameraPage) used only types of another app (OpenDetailsPageMessage,
		// MessageTypes, ScanPageVisibilityMessage, DetailsPageTypes, AppSettingsManager, CameraPage,
		// TakenPhotoParam, FeatureProposalPageViewModel.Assets): left out of the build, see README.
	}
}
