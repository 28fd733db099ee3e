using System;
using FFImageLoading;
using FFImageLoading.Transformations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Prism.Behaviors;
using Prism.Navigation;
using BriroRex.Xamarin.Comm.Common;
using BriroRex.Xamarin.Models.Cache;
using BriroRex.Xamarin.Forms.Mvvm;
using BriroRex.Xamarin.Forms.SfConverters;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.ComboBox;
using BriroRex.Xamarin.Comm.Infrastructure.Messages;
using BriroRex.Xamarin.Comm.Models.Common;
using BriroRex.Xamarin.Comm.ViewModels;
using BriroRex.Xamarin.Forms.Controls;
using BriroRex.Xamarin.Comm.Infrastructure.I18n;
using BriroRex.Xamarin.Comm.Infrastructure.Settings;

namespace BriroRex.Xamarin.Comm.Views
{
	/// <summary>
	/// Feature proposal page.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FeatureProposalPage : ContentPage
	{
		private SfComboBox comboBox;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:BriroRex.Xamarin.Comm.Views.FeatureProposalPage"/> class.
		/// </summary>
		public FeatureProposalPage()
		{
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
				{ "featureProposalDataTemplate", new DataTemplate(CreateFeatureProposalItemView) }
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
			listView.FooterTemplate = new DataTemplate(CreateListFooterView);
			listView.HeaderTemplate = new DataTemplate(CreateListHeaderView);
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

		#region > Events <

		/// <summary>
		/// Raises the appearing event.
		/// </summary>
		protected override void OnAppearing()
		{
			base.OnAppearing();

			// Subscribing here and unsubscribing in OnDisappearing keeps only the visible page
			// handling details messages, so a page left on the back stack never navigates twice.
			MessagingCenter.Subscribe<OpenDetailsPageMessage>(this, MessageTypes.OpenFeatureProposalDetailsPage, OpenFeatureProposalDetailsPage);

			// Tells listeners the scan page is visible; OnDisappearing sends false to match.
			MessagingCenter.Send(new ScanPageVisibilityMessage(true), MessageTypes.ScanPageVisibility);

			// Closing the status combo box applies only when the view model has exactly one asset;
			// a null Assets list leaves the box untouched.
			if (BindingContext is FeatureProposalPageViewModel vm
				&& vm.Assets?.Count == 1)
			{
				comboBox.IsOpen = false;
			}
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			MessagingCenter.Unsubscribe<OpenDetailsPageMessage>(this, MessageTypes.OpenFeatureProposalDetailsPage);

			MessagingCenter.Send(new ScanPageVisibilityMessage(false), MessageTypes.ScanPageVisibility);
		}


		/// <summary>
		/// Opens the feature proposal details page.
		/// </summary>
		public void OpenFeatureProposalDetailsPage(OpenDetailsPageMessage obj)
		{
			// Other pages share this message type, so only feature proposal details requests are
			// handled here.
			if (obj.DetailsPageType != DetailsPageTypes.FeatureProposalDetails)
			{
				return;
			}

			// The web module is set up from the message's JSON before navigation, so the details
			// page opens with it ready.
			AppSettingsManager.CreateAndSetupWebModuleFromJson(obj.ModuleJson);
			if (obj.ItemId > 0)
				this.Navigation.NavigateAsync(nameof(FeatureProposalDetailsPage), (nameof(FeatureProposal.ID), obj.ItemId));
			else
				this.Navigation.NavigateAsync(nameof(FeatureProposalDetailsPage), (nameof(FeatureProposal.ID), obj.ItemId));
		}

		/// <summary>
		/// Adds the photo.
		/// </summary>
		public void AddPhoto()
		{
			var vm = BindingContext as FeatureProposalPageViewModel;

			// The file name has two-digit year and 12-hour time without AM/PM, so 9:05:07 AM and
			// PM on the same day give the same name.
			string filename = DateTime.Now.ToString("MMddyy_hhmmss") + ".jpg";
			this.Navigation.NavigateAsync((nameof(CameraPage), (KnownNavigationParameters.XamlParam, (object)new TakenPhotoParam(filename) { IsPickerView = false })));
		}

		#endregion < Events >
	
	}
}
