/*
 * Bundles a navigation target's Uri and name with the Prism navigation parameters to pass along.
 */
using System;
using Prism.Navigation;

namespace BriroRex.Xamarin.Comm.Models.FeedEntryNavigationModel {
    public class FeedEntryNavigationModel {
        public Uri Uri { get; set; }
        public string Name { get; set; }
        public NavigationParameters NavigationParameter { get; set; }
    }
}
