/*
 * Bindable FAQ row for the UI; only IsExpanded raises change notifications, so toggling it updates
 * the view while the other properties are plain.
 */
using Prism.Mvvm;

namespace BriroRex.Xamarin.Cms.Models
{
    public class FaqListItem : BindableBase
    {
        public int Id { get; set; }

        public string Answer { get; set; }

        public string Question { get; set; }

        public int? Order { get; set; }

        private bool isExpanded;

        public bool IsExpanded
        {
            get { return isExpanded; }
            set { SetProperty(ref isExpanded, value); }
        }
    }
}
