/*
 * Constructs the page by building its layout from the XAML markup of this partial class, which is
 * compiled at build time rather than parsed at runtime.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BriroRex.Xamarin.Comm.ViewModels;
using BriroRex.Xamarin.Comm.Infrastructure;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.Buttons;
using Syncfusion.XForms.ComboBox;
using Plugin.Badge.Abstractions;
using BriroRex.Comm.Root.Facade.Public.Models;

namespace BriroRex.Xamarin.Comm.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeatureProposalPersonalPage : ContentPage
    {
        public FeatureProposalPersonalPage()
        {
            // InitializeComponent creates the controls declared in the XAML, so any field named in
            // the markup is unset until this call returns.
            InitializeComponent();
        }
    }
}
