// Stand-in for Xamarin.Essentials.PermissionException (Xamarin.Essentials package).
using System;

namespace Xamarin.Essentials
{
    /// <summary>
    /// The app lacks a permission.
    /// </summary>
    public class PermissionException : UnauthorizedAccessException
    {
    }
}
