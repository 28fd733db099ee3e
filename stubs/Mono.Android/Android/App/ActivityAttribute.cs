// Stand-in for Android.App.ActivityAttribute (Mono.Android): the manifest entry of an activity.
using System;
using Android.Content.PM;

namespace Android.App
{
    /// <summary>
    /// Marks an activity; the host launches the one with MainLauncher = true.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public LaunchMode LaunchMode { get; set; }
    }
}
