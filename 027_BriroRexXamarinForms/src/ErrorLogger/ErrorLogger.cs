using System;
using System.Diagnostics;
using BriroRex.Xamarin.Forms.Resources.Shared;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.ErrorLogger
{
    /// <summary>
    /// Logs exceptions and reports them to AppCenter Crashes; can also tell the user.
    /// </summary>
    public static class ErrorLogger
    {
        /// <summary>Writes the exception to the debug log and, when <paramref name="track"/> is true, reports it to Crashes.</summary>
        public static void LogError(this Exception exception, bool track = true)
        {
            Debug.WriteLine(exception);
            if (track)
                Crashes.TrackError(exception);
        }

        /// <summary>Logs the exception, then shows <paramref name="message"/> in an alert on the main thread.</summary>
        public static void LogErrorWithDisplayAlert(this Exception exception, string message)
        {
            exception.LogError();
            Device.BeginInvokeOnMainThread(async () =>
                await Application.Current.MainPage.DisplayAlert(string.Empty, message, Buttons.Ok));
        }
    }
}
