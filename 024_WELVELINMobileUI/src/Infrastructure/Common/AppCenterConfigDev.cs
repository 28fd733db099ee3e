namespace WELVELIN.Mobile.UI.Infrastructure.Common
{
    /// <summary>
    /// App Center secrets of the development environment. These are placeholders: real secrets
    /// come from the App Center portal and are not kept in the code.
    /// </summary>
    public static class AppCenterConfigDev
    {
        public static string AndroidAppSecret => "00000000-0000-0000-0000-000000000000";

        public static string iOSAppSecret => "00000000-0000-0000-0000-000000000000";
    }
}
