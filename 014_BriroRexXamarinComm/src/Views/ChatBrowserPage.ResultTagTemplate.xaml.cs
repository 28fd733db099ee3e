/*
 * Loads the page's XAML at runtime, looks up a named element in it, and builds a template that
 * shows each bound item as a styled label.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
    public partial class ChatBrowserPage : ContentPage
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private ContentPage ChatBrowserPageViewModel;

        private void __InitComponentRuntime()
        {
            Extensions.LoadFromXaml(this, typeof(ChatBrowserPage));
            // Must run after LoadFromXaml, because the name lookup finds only elements already
            // loaded into this page.
            ChatBrowserPageViewModel = this.FindByName<ContentPage>("ChatBrowserPageViewModel");
        }

        private static DataTemplate CreateResultTagTemplate()
        {
            // The factory runs for each displayed item, giving each its own layout and label.
            return new DataTemplate(() =>
            {
                var tagLayout = new StackLayout();
                tagLayout.SetDynamicResource(VisualElement.StyleProperty, "ResultTagStackLayoutStyle");

                var tagLabel = new Label();
                // Binding to "." shows the bound item itself.
                tagLabel.SetBinding(Label.TextProperty, ".");
                tagLabel.SetDynamicResource(VisualElement.StyleProperty, "SearchTagLabelStyle");

                tagLayout.Children.Add(tagLabel);
                return tagLayout;
            });
        }
    }
}
