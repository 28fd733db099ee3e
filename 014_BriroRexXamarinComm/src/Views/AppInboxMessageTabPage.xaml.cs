using System.Linq;
using Prism.Mvvm;
using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
    /// <summary>
    /// The inbox and the activity feed as two tabs, the inbox first.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppInboxMessageTabPage : TabbedPage, INavigatedAware
    {
        public AppInboxMessageTabPage(ActivityFeedEntryPage activityFeedEntryPage)
        {
            InitializeComponent();

            ViewModelLocator.SetAutowireViewModel(activityFeedEntryPage, true);
            Children.Add(activityFeedEntryPage);
        }

        /// <summary>
        /// Prism hands the navigation on to the selected tab only, so the other tabs get it here
        /// and load at the same time.
        /// </summary>
        public void OnNavigatedTo(INavigationParameters parameters)
        {
            foreach (var tab in Children.Where(c => c != CurrentPage))
                (tab.BindingContext as INavigatedAware)?.OnNavigatedTo(parameters);
        }

        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }
    }
}
