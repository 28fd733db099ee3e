// Stand-in for Xamarin.Forms.Platform.Android's ResourcesProvider: the system styles (Device.Styles keys).
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// Each Device.Styles key gets a Label style that sets only a named font size, not the Android
    /// theme's text appearance.
    /// </summary>
    internal sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary
        {
            [Device.Styles.TitleStyleKey] = LabelStyle(NamedSize.Title),
            [Device.Styles.SubtitleStyleKey] = LabelStyle(NamedSize.Subtitle),
            [Device.Styles.BodyStyleKey] = LabelStyle(NamedSize.Body),
            [Device.Styles.ListItemTextStyleKey] = LabelStyle(NamedSize.Medium),
            [Device.Styles.ListItemDetailTextStyleKey] = LabelStyle(NamedSize.Small),
            [Device.Styles.CaptionStyleKey] = LabelStyle(NamedSize.Caption)
        };

        private static Style LabelStyle(NamedSize size) => new Style(typeof(Label))
        {
            Setters = { new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(size, typeof(Label)) } }
        };
    }
}
