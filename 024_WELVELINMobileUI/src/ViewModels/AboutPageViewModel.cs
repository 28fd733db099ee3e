/*
 * Fills the About page's bindable text. Of its four change-notifying properties, only AppVersion
 * is set by the code shown. That happens on each navigation to the page, using the version string
 * read from the injected app-info service. The other three are plain holders that are set from
 * outside.
 */
using BriroRex.Xamarin.Forms.ViewModels;
using Prism.Navigation;
using Xamarin.Essentials.Interfaces;

namespace WELVELIN.Mobile.UI.ViewModels
{
    public class AboutPageViewModel : BaseViewModel, INavigationAware
    {
        #region Members

        private string imageUrl;
        private string title;
        private string description;
        private string appVersion;
        private readonly IAppInfo _appInfo;

        #endregion
        #region Properties

        public string ImageUrl
        {
            get { return imageUrl; }
            set { SetProperty(ref imageUrl, value); }
        }

        public string Title
        {
            get { return title; }
            set { SetProperty(ref title, value); }
        }

        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }

        public string AppVersion
        {
            get { return appVersion; }
            set { SetProperty(ref appVersion, value); }
        }

        #endregion

        #region ctor

        public AboutPageViewModel(IAppInfo appInfo)
        {
            _appInfo = appInfo;
        }

        #endregion

        #region Methods

        public void OnNavigatedTo(INavigationParameters parameters)
        {
            // Version.Parse throws on a string that is not two to four dot-separated numbers, and
            // this method does not catch it. ToString re-emits the parsed parts, so "1.2.3" stays
            // "1.2.3" in the prefixed label.
            var version = System.Version.Parse(_appInfo.VersionString);
            AppVersion = $"Verzija aplikacije: {version.ToString()}";
        }

        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }

        #endregion
    }
}
