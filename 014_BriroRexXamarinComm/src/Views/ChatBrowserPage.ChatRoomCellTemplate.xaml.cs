/*
 * Builds in code the visual tree of one chat room list cell. It is a styled card with a header row
 * (circular cached icon, room name, three indicator glyphs) above a grid holding the last message
 * preview and its sent time. Almost every value is bound to the cell's binding context; the join
 * tap command instead binds to an element looked up by name. Styles and converters come from
 * FindStaticResource, which searches parentValues and then the application resources, while
 * FindByName searches the same sequence through name scopes. Both throw KeyNotFoundException on a
 * miss, so a missing key aborts building the cell.
 */
using System;
using System.Collections.Generic;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace BriroRex.Xamarin.Comm.Views
{
  public partial class ChatBrowserPage : ContentPage
  {
    private sealed partial class ChatRoomCellTemplate
    {
      internal object LoadDataTemplate()
      {
        var cell = new ViewCell();
        // Gives each cell a fresh name scope of its own, separate from the page's.
        NameScope.SetNameScope(cell, new NameScope());

        var card = new StackLayout();
        // A missing key throws from the lookup, and a resource that is not a Style throws
        // InvalidCastException at this cast.
        card.Style = (Style)FindStaticResource("BaseCardStyle");
        // Unlike the static lookups, a dynamic resource keeps following the key if the resource is
        // replaced later.
        card.SetDynamicResource(View.MarginProperty, "CardMargin");

        var content = new StackLayout();
        content.SetDynamicResource(VisualElement.StyleProperty, "DetailsCardContentAreaStyle");

        var header = new StackLayout { Orientation = StackOrientation.Horizontal };

        var icon = new CachedImage();
        icon.CacheDuration = TimeSpan.FromDays(360);
        icon.VerticalOptions = LayoutOptions.Center;
        icon.HeightRequest = 30d;
        icon.HorizontalOptions = LayoutOptions.Start;
        // The converter turns the file name into an image source, which is shown until the bound
        // source has loaded.
        icon.SetValue(CachedImage.LoadingPlaceholderProperty, new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("speakertemplate.png"));
        icon.SetBinding(CachedImage.SourceProperty, new Binding("IconThumbnailUrl"));
        // Crops whatever image is loaded to a circle.
        icon.Transformations.Add(new CircleTransformation());
        header.Children.Add(icon);

        var nameLabel = new Label();
        nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
        nameLabel.VerticalOptions = LayoutOptions.Center;
        // Bold or regular text is decided by IsParticipant through the converter, not set
        // directly.
        nameLabel.SetBinding(Label.FontAttributesProperty, new Binding("IsParticipant", converter: (IValueConverter)FindStaticResource("ChatIsUserParticipantFontStyle")));
        nameLabel.HorizontalOptions = LayoutOptions.Start;
        nameLabel.Margin = new Thickness(4d);
        header.Children.Add(nameLabel);

        // EndAndExpand pushes the indicator group to the right end of the header, after the icon
        // and the name.
        var indicators = new StackLayout
        {
          Orientation = StackOrientation.Horizontal,
          VerticalOptions = LayoutOptions.Center,
          HorizontalOptions = LayoutOptions.EndAndExpand
        };

        var onlineLabel = new Label { Text = "\uF111" };
        onlineLabel.SetDynamicResource(VisualElement.StyleProperty, "faProSolidLabelStyle");
        onlineLabel.Margin = new Thickness(4d);
        onlineLabel.VerticalOptions = LayoutOptions.Center;
        onlineLabel.HorizontalOptions = LayoutOptions.End;
        // Visibility follows the room Type, while colour follows IsParticipantOnline, so both
        // converters must suit their own property types.
        onlineLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Type", converter: (IValueConverter)FindStaticResource("ChatOnlineIndicatorVisibility")));
        onlineLabel.SetBinding(Label.TextColorProperty, new Binding("IsParticipantOnline", converter: (IValueConverter)FindStaticResource("ChatIsParticipantOnline")));
        indicators.Children.Add(onlineLabel);

        var newMessagesLabel = new Label
        {
          Text = "\uF27A",
          VerticalOptions = LayoutOptions.Center,
          HorizontalOptions = LayoutOptions.End,
          TextColor = Color.Crimson
        };
        newMessagesLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasNewMessages"));
        newMessagesLabel.SetDynamicResource(VisualElement.StyleProperty, "faProSolidLabelStyle");
        indicators.Children.Add(newMessagesLabel);

        var joinLabel = new Label
        {
          Text = "\uF055",
          VerticalOptions = LayoutOptions.Center,
          HorizontalOptions = LayoutOptions.End
        };
        joinLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
        // Visibility comes from IsParticipant passed through the InverseBoolean converter.
        joinLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsParticipant", converter: (IValueConverter)FindStaticResource("InverseBoolean")));
        joinLabel.SetDynamicResource(VisualElement.StyleProperty, "faProSolidLabelStyle");

        var joinTap = new TapGestureRecognizer();
        // The source element is resolved once, while the template is built. The path then reaches
        // that element's BindingContext, so the command comes from the page's view model rather
        // than from the room item.
        joinTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.JoinRoomCommand", source: FindByName("ChatBrowserPageViewModel")));
        // "." passes the whole room item bound to this cell as the command parameter.
        joinTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        joinLabel.GestureRecognizers.Add(joinTap);
        indicators.Children.Add(joinLabel);

        header.Children.Add(indicators);
        content.Children.Add(header);

        var lastMessageGrid = new Grid();
        lastMessageGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("LastMessage.Preview", converter: (IValueConverter)FindStaticResource("EmptyValueVisibility")));
        // The star column gives the preview all width left after the auto-sized timestamp column.
        lastMessageGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        lastMessageGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

        var previewLabel = new Label();
        Grid.SetColumn(previewLabel, 0);
        previewLabel.SetBinding(Label.TextProperty, new Binding("LastMessage.Preview"));
        previewLabel.Margin = new Thickness(4d);
        previewLabel.VerticalOptions = LayoutOptions.Center;
        // Tail truncation shortens a long preview with an ellipsis instead of crowding out the
        // timestamp.
        previewLabel.LineBreakMode = LineBreakMode.TailTruncation;
        previewLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("LastMessage.Preview", converter: (IValueConverter)FindStaticResource("EmptyValueVisibility")));
        previewLabel.HorizontalOptions = LayoutOptions.StartAndExpand;
        lastMessageGrid.Children.Add(previewLabel);

        var sentAtLabel = new Label();
        Grid.SetColumn(sentAtLabel, 1);
        sentAtLabel.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
        sentAtLabel.VerticalOptions = LayoutOptions.Center;
        sentAtLabel.SetBinding(Label.TextProperty, new Binding("LastMessage.SentAtShortDayTimeFormatted"));
        sentAtLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
        lastMessageGrid.Children.Add(sentAtLabel);

        content.Children.Add(lastMessageGrid);
        card.Children.Add(content);
        cell.View = card;
        return cell;
      }

      /// <summary>
      /// Checks each entry of parentValues in order, reading a VisualElement's Resources or a
      /// ResourceDictionary directly, and the first hit wins. Earlier entries therefore shadow
      /// later ones, and application resources are used only after every parent misses.
      /// </summary>
      private object FindStaticResource(string key)
      {
        foreach (var parent in parentValues)
        {
          if (parent is VisualElement element && element.Resources.TryGetValue(key, out var value))
            return value;
          if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var dictionaryValue))
            return dictionaryValue;
        }
        // Null checks let lookup run when no Application or resource dictionary exists; the key
        // then counts as missing.
        if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
          return applicationValue;
        throw new KeyNotFoundException($"StaticResource not found for key {key}");
      }

      /// <summary>
      /// Only BindableObject entries that carry a name scope are searched, and the first non-null
      /// match is returned.
      /// </summary>
      private object FindByName(string name)
      {
        foreach (var parent in parentValues)
        {
          if (parent is BindableObject bindable)
          {
            var found = NameScope.GetNameScope(bindable)?.FindByName(name);
            if (found != null)
              return found;
          }
        }
        throw new KeyNotFoundException($"Can not find the object referenced by `{name}`");
      }
    }
  }
}
