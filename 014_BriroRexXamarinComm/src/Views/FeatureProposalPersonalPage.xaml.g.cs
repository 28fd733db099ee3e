namespace BriroRex.Xamarin.Comm.Views {
    
    
    /// <summary>
    /// FeatureProposalPersonalPage
    /// </summary>
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Views\\FeatureProposalPersonalPage.xaml")]
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class FeatureProposalPersonalPage : global::Xamarin.Forms.ContentPage {
        
        /// <summary>
        /// FeatureProposalPersonalPage.InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "6.0.0.0")]
        private void InitializeComponent() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(FeatureProposalPersonalPage));
        }
        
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
