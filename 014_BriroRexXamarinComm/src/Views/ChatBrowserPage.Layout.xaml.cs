/*
 * Builds the chat browser page in code: a search panel, a result-tag panel, a no-records label and
 * a channel list with a load-more footer, each bound by property path to the page's binding
 * context, with display text resolved through Translate.
 */
using BriroRex.Xamarin.Comm.Converters;
using BriroRex.Xamarin.Comm.Enums;
using BriroRex.Xamarin.Comm.Infrastructure.I18n;
using BriroRex.Xamarin.Forms.Controls;
using BriroRex.Xamarin.Forms.Converters;
using Prism.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views {
    public partial class ChatBrowserPage : ContentPage {
        private void InitializeComponent() {
            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("ChatBrowserPageViewModel", this);
            if (StyleId == null) {
                StyleId = "ChatBrowserPageViewModel";
            }
            ChatBrowserPageViewModel = this;

            SetDynamicResource(VisualElement.StyleProperty, "DefaultContentPageStyle");
            Title = Translate("ChatBrowserPageResource_Title");

            Resources.Add("EmptyValueVisibility", new EmptyValueVisibilityConverter());
            Resources.Add("ChatIsParticipantOnline", new ChatIsParticipantOnlineConverter());
            Resources.Add("ChatOnlineIndicatorVisibility", new ChatOnlineIndicatorVisibilityConverter());
            Resources.Add("ChatTypeIconVisibility", new ChatTypeIconVisibilityConverter());
            Resources.Add("ChatNewMessageBackground", new ChatNewMessageBackgroundConverter());
            Resources.Add("ChatIsUserParticipantFontStyle", new ChatIsUserParticipantFontStyle());
            Resources.Add("InverseBoolean", new InverseBooleanConverter());

            var createRoomItem = new BindableToolbarItem();
            createRoomItem.SetBinding(MenuItem.CommandProperty, "CreateRoomCommand");
            createRoomItem.SetValue(MenuItem.IconProperty, ImageSource.FromFile("ic_create.png"));
            createRoomItem.SetBinding(BindableToolbarItem.IsVisibleProperty, "IsCreateRoomVisible");
            ToolbarItems.Add(createRoomItem);

            var searchItem = new ToolbarItem { IconImageSource = "ic_action_search.png" };
            searchItem.SetBinding(MenuItem.CommandProperty, "ShowHideSearchCommand");
            ToolbarItems.Add(searchItem);

            var rootLayout = new StackLayout();
            rootLayout.SetDynamicResource(StackLayout.SpacingProperty, "StackLayoutCorrectSpacing");
            rootLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Vertical);

            var searchLayout = new StackLayout();
            searchLayout.SetBinding(VisualElement.IsVisibleProperty, "IsSearchVisible");
            searchLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Vertical);
            searchLayout.SetDynamicResource(StackLayout.SpacingProperty, "StackLayoutCorrectSpacing");
            searchLayout.SetDynamicResource(VisualElement.StyleProperty, "SearchFieldsStyle");

            var searchTermEntry = new Entry();
            searchTermEntry.SetBinding(Entry.TextProperty, "SearchTerm");
            searchTermEntry.SetDynamicResource(VisualElement.StyleProperty, "SearchAreaEntryStyle");
            searchTermEntry.Placeholder = Translate("ChatBrowserPageResource_SearchTerm");
            searchLayout.Children.Add(searchTermEntry);

            var chatTypePicker = new EnumPicker<CommChatType>();
            chatTypePicker.SetBinding(EnumPicker<CommChatType>.SelectedItemProperty, "SelectedChatType");
            chatTypePicker.Title = Translate("ChatBrowserPageResource_SearchChatType");
            searchLayout.Children.Add(chatTypePicker);

            var searchButtonsGrid = new Grid();
            searchButtonsGrid.SetValue(Grid.RowSpacingProperty, 0d);
            searchButtonsGrid.SetValue(Grid.ColumnSpacingProperty, 4d);
            searchButtonsGrid.SetDynamicResource(View.MarginProperty, "SearchButtonsMargin");
            searchButtonsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            searchButtonsGrid.ColumnDefinitions.Add(new ColumnDefinition());
            searchButtonsGrid.ColumnDefinitions.Add(new ColumnDefinition());
            searchButtonsGrid.Children.Add(CreateSearchAreaButton(0, "\uF12D", "ChatBrowserPageResource_Clear", "ClearCommand"));
            searchButtonsGrid.Children.Add(CreateSearchAreaButton(1, "\uF002", "ChatBrowserPageResource_Search", "SearchCommand"));
            searchLayout.Children.Add(searchButtonsGrid);
            rootLayout.Children.Add(searchLayout);

            var resultLayout = new StackLayout();
            resultLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Vertical);
            resultLayout.SetBinding(VisualElement.IsVisibleProperty, "IsResultTagVisible");
            resultLayout.SetDynamicResource(View.MarginProperty, "ListViewSeparatorSize");

            var resultLabel = new Label();
            resultLabel.Text = Translate("ChatBrowserPageResource_SearchResult");
            resultLayout.Children.Add(resultLabel);

            var tagResultsLayout = new RepeatableWrapLayout();
            tagResultsLayout.SetBinding(RepeatableWrapLayout.ItemsSourceProperty, "TagResults");
            tagResultsLayout.SetValue(WrapLayout.SpacingProperty, 2d);
            tagResultsLayout.SetValue(RepeatableWrapLayout.ItemTemplateProperty, new DataTemplate(LoadTagResultTemplate));
            resultLayout.Children.Add(tagResultsLayout);

            var resultButtonsGrid = new Grid();
            resultButtonsGrid.SetValue(Grid.RowSpacingProperty, 0d);
            resultButtonsGrid.SetDynamicResource(View.MarginProperty, "SearchButtonsMargin");
            resultButtonsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            resultButtonsGrid.ColumnDefinitions.Add(new ColumnDefinition());
            resultButtonsGrid.ColumnDefinitions.Add(new ColumnDefinition());
            resultButtonsGrid.Children.Add(CreateSearchAreaButton(0, "\uF12D", "ChatBrowserPageResource_Clear", "ClearCommand"));
            resultLayout.Children.Add(resultButtonsGrid);
            rootLayout.Children.Add(resultLayout);

            var noRecordsLabel = new Label();
            noRecordsLabel.SetBinding(Label.TextProperty, "NoRecordsMessage");
            noRecordsLabel.SetDynamicResource(VisualElement.StyleProperty, "NoRecordsLabelStyle");
            noRecordsLabel.SetBinding(VisualElement.IsVisibleProperty, "IsNoRecordsMessageVisible");
            rootLayout.Children.Add(noRecordsLabel);

            var channelsListView = new ListView(ListViewCachingStrategy.RecycleElement);
            channelsListView.SetBinding(ListView.ItemsSourceProperty, "AllChannels");
            channelsListView.SetBinding(ListView.SelectedItemProperty, "SelectedChannel");
            channelsListView.SetValue(ListView.SeparatorVisibilityProperty, SeparatorVisibility.None);
            channelsListView.SetValue(ListView.HasUnevenRowsProperty, true);
            channelsListView.SetValue(VisualElement.BackgroundColorProperty, Color.Transparent);
            channelsListView.SetDynamicResource(VisualElement.StyleProperty, "BaseListViewStyle");

            var loadMoreButton = new BriroRexButton();
            loadMoreButton.SetBinding(BriroRexButton.CommandProperty, "LoadMoreCommand");
            loadMoreButton.Text = Translate("ChatBrowserPageResource_LoadMore");
            loadMoreButton.SetValue(BriroRexButton.AIHeightRequestProperty, 30d);
            loadMoreButton.SetBinding(VisualElement.IsVisibleProperty, "IsLoadMoreButtonVisible");
            loadMoreButton.SetValue(View.MarginProperty, new Thickness(8d, 16d, 8d, 16d));
            loadMoreButton.SetValue(View.HorizontalOptionsProperty, LayoutOptions.CenterAndExpand);
            loadMoreButton.SetDynamicResource(BriroRexButton.AIBackgroundColorProperty, "SecondaryColor");
            loadMoreButton.SetValue(BriroRexButton.FontSizeProperty, 15d);
            loadMoreButton.SetValue(BriroRexButton.IconSizeProperty, 17d);
            loadMoreButton.SetValue(global::Xamarin.Forms.Layout.PaddingProperty, new Thickness(0d));
            loadMoreButton.SetValue(Grid.ColumnProperty, 0);
            loadMoreButton.SetValue(BriroRexButton.IconProperty, "\uF063");
            channelsListView.SetValue(ListView.FooterProperty, loadMoreButton);

            channelsListView.SetValue(ListView.ItemTemplateProperty, new DataTemplate(LoadChannelTemplate));

            var itemTappedBehavior = new EventToCommandBehavior();
            itemTappedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "ItemTapped");
            itemTappedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "GoToChatBoxCommand");
            channelsListView.Behaviors.Add(itemTappedBehavior);
            rootLayout.Children.Add(channelsListView);

            Content = rootLayout;
        }

        /// <summary>
        /// Binding paths resolve against the binding context the button inherits; column 0 holds
        /// Clear and column 1 Search, so the result grid, which adds only the column 0 button,
        /// leaves its second column empty.
        /// </summary>
        private static BriroRexButton CreateSearchAreaButton(int column, string icon, string textKey, string commandPath) {
            var button = new BriroRexButton();
            button.SetValue(Grid.ColumnProperty, column);
            button.SetValue(View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
            button.SetValue(BriroRexButton.FontSizeProperty, 15d);
            button.SetValue(BriroRexButton.IconSizeProperty, 17d);
            button.SetValue(BriroRexButton.AIHeightRequestProperty, 35d);
            button.SetValue(BriroRexButton.IconProperty, icon);
            button.Text = Translate(textKey);
            button.SetBinding(BriroRexButton.CommandProperty, commandPath);
            return button;
        }

        private static string Translate(string key) {
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }
    }
}
