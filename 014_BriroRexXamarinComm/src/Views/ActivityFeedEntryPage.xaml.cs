/*
 * Shows an activity feed list whose item template is reset, from the injected selector provider,
 * each time a FeedEntriesUpdatedEvent is published.
 */
using BriroRex.Xamarin.Comm.Events;
using BriroRex.Xamarin.Comm.Models.ActivityFeedEntry;
using BriroRex.Xamarin.Comm.Resolvers;
using BriroRex.Xamarin.Forms.Collections;
using Prism.Events;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ActivityFeedEntryPage
	{ 
		private readonly IFeedItemResolver _feedItemResolver;
		private readonly IFeedDataTemplateSelectorProvider _feedSelectorResolver;

		public ActivityFeedEntryPage (
			IEventAggregator eventAggregator, 
			IFeedItemResolver feedItemResolver, 
			IFeedDataTemplateSelectorProvider feedSelectorResolver)
		{
			// Must run first, because it creates the activityEntriesFeed control that the event
			// handler writes to.
			InitializeComponent ();

			_feedSelectorResolver = feedSelectorResolver;
			_feedItemResolver = feedItemResolver;

			// Subscribed after the control exists, so an update can't reach the handler too early.
			eventAggregator.GetEvent<FeedEntriesUpdatedEvent>().Subscribe(FeedEntriesUpdated);
		}

		void FeedEntriesUpdated(ObservableRangeCollection<ActivityFeedEntryGetListItemModel> entries)
		{
			// The cast throws InvalidCastException unless the provider returns a DataTemplate,
			// such as a DataTemplateSelector.
			activityEntriesFeed.ItemTemplate = (global::Xamarin.Forms.DataTemplate)_feedSelectorResolver.DataTemplateSelector();
		}
    }
}
