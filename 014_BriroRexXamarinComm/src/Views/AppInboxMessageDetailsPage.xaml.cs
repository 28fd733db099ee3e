using System;
using BriroRex.Xamarin.Comm.ViewModels;
using BriroRex.Xamarin.Forms.ErrorLogger;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppInboxMessageDetailsPage : ContentPage
    {
        public AppInboxMessageDetailsPage()
        {
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            // A null or other-typed BindingContext makes the cast null; the resulting exception is
            // only logged.
            try
            {
                (BindingContext as AppInboxMessageDetailsPageViewModel).GoBackCommand.Execute();
            }
            catch (Exception ex)
            {
                ex.LogError();
            }


            // The command has handled the key (it opens the inbox), so the system does not close the app.
            return true;
        }
    }
}
