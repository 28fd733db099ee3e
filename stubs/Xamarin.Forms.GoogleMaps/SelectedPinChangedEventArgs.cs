// Stand-in for Xamarin.Forms.GoogleMaps.SelectedPinChangedEventArgs (Xamarin.Forms.GoogleMaps package).
using System;

namespace Xamarin.Forms.GoogleMaps
{
    /// <summary>
    /// Tells which pin is selected now (null when none is).
    /// </summary>
    public class SelectedPinChangedEventArgs : EventArgs
    {
        public SelectedPinChangedEventArgs(Pin selectedPin)
        {
            SelectedPin = selectedPin;
        }

        public Pin SelectedPin { get; }
    }
}
