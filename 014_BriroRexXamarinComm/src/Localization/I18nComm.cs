using BriroRex.Xamarin.Comm.Infrastructure.I18n;

namespace BriroRex.Xamarin.Comm.Localization
{
    /// <summary>
    /// The module's texts for code-built pages, named "File_Key" after the view resource and key.
    /// </summary>
    public static class I18nComm
    {
        public static string FeatureProposalPersonalPageResource_Title => "FeatureProposalPersonalPageResource_Title".LocalizedString();

        public static string FeatureProposalPageResource_SearchOptions => "FeatureProposalPageResource_SearchOptions".LocalizedString();

        public static string FeatureProposalPageResource_SearchByTerm => "FeatureProposalPageResource_SearchByTerm".LocalizedString();

        public static string FeatureProposalPageResource_SearchByStatus => "FeatureProposalPageResource_SearchByStatus".LocalizedString();
    }
}
