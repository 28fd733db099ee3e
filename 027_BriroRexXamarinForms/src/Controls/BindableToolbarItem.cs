using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// A ToolbarItem with IsVisible: hidden, it takes itself out of its page's ToolbarItems; shown,
    /// it puts itself back. The change waits for the UI queue, since a binding may set IsVisible
    /// while the page walks its ToolbarItems.
    /// </summary>
    public class BindableToolbarItem : ToolbarItem
    {
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(BindableToolbarItem), true,
            propertyChanged: (b, o, n) => Device.BeginInvokeOnMainThread(((BindableToolbarItem)b).UpdateVisibility));

        private Page _page;

        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent is Page page && _page == null)
            {
                _page = page;
                // The page is still adding this item to its collection here, so the change waits.
                Device.BeginInvokeOnMainThread(UpdateVisibility);
            }
        }

        private void UpdateVisibility()
        {
            if (_page == null)
                return;
            var shown = _page.ToolbarItems.Contains(this);
            if (IsVisible && !shown)
                _page.ToolbarItems.Add(this);
            else if (!IsVisible && shown)
                _page.ToolbarItems.Remove(this);
        }
    }
}
