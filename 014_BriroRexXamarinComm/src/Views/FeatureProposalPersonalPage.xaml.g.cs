namespace BriroRex.Xamarin.Comm.Views {
    
    
    /// <summary>
    /// FeatureProposalPersonalPage
    /// </summary>
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Views\\FeatureProposalPersonalPage.xaml")]
    public partial class FeatureProposalPersonalPage : global::Xamarin.Forms.ContentPage {
        
        // The XamlG InitializeComponent of the .xaml (left out of the build) is replaced by the
        // code-built one in FeatureProposalPersonalPage.Layout.
        /// <summary>
        /// Template for the list footer: a box view styled by the shared footer style.
        /// </summary>
        private static global::Xamarin.Forms.DataTemplate CreateListViewFooterTemplate() {
            return new global::Xamarin.Forms.DataTemplate(() => {
                var footer = new global::Xamarin.Forms.BoxView();
                footer.SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, "BaseListViewFooterStyle");
                return footer;
            });
        }
    }
}
