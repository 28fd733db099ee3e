using System;
using Xamarin.Essentials;

namespace BriroRex.Xamarin.Cms.Wrapper
{
    /// <summary>
    /// Static facade over Xamarin.Essentials Preferences: the server's Last-Modified time of each
    /// synced list, sent back as If-Modified-Since. Until one is stored it reads 1 Jan 2000, so the
    /// first sync fetches everything.
    /// </summary>
    public static class CMSPrefrencesWrapper
    {
        private const string NewsUpdatedKey = "Cms_News_Updated_Key";
        private const string FaqsUpdatedKey = "Cms_Faqs_Updated_Key";
        private static readonly DateTime UpdatedDefault = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static DateTime NewsUpdated
        {
            get => Preferences.Get(NewsUpdatedKey, UpdatedDefault);
            set => Preferences.Set(NewsUpdatedKey, value);
        }

        public static DateTime FaqsUpdated
        {
            get => Preferences.Get(FaqsUpdatedKey, UpdatedDefault);
            set => Preferences.Set(FaqsUpdatedKey, value);
        }
    }
}
