/*
 * Opens an app download address, received as a navigation parameter, in the system handler when
 * the update command runs.
 */
using System;
using BriroRex.Xamarin.Forms.ViewModels;
using Prism.Commands;
using Prism.Navigation;
using BriroRex.Xamarin.Forms.Extensions;
using Xamarin.Essentials;
using BriroRex.Xamarin.Forms.Resources.Shared;

namespace BriroRex.Xamarin.Comm.ViewModels
{
  public class UpdateAppPageViewModel : BaseViewModel, INavigatedAware
  {
    private string _downloadUrl;
    public DelegateCommand UpdateAppCommand { get; private set; }

    public UpdateAppPageViewModel()
    {
      UpdateAppCommand = new DelegateCommand(UpdateApp);
    }

    private async void UpdateApp()
    {
      try
      {
        // Building the Uri throws for a null or malformed address; that error and any launch
        // failure are logged and shown as an alert.
        await Launcher.OpenAsync(new Uri(_downloadUrl));
      }
      catch (Exception e)
      {
        Forms.ErrorLogger.ErrorLogger.LogErrorWithDisplayAlert(e, ErrorMessages.UnableToSync);
        return;
      }
    }

    public void OnNavigatedTo(INavigationParameters parameters)
    {
      // The as cast leaves the address null if the parameter is missing or is not a string.
      _downloadUrl = parameters["downloadUrl"] as string;
    }

    public void OnNavigatedFrom(INavigationParameters parameters)
    {
    }
  }
}
