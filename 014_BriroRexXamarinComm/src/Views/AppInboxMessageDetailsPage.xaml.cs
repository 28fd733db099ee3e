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


            // Default back handling still runs after the command.
            return base.OnBackButtonPressed();
        }
    }
}
