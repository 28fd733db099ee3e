using Prism.Mvvm;

namespace BriroRex.Xamarin.Forms.Controls.MultiSelectView
{
    /// <summary>
    /// One choice of a multi-choice picker; IsSelected is toggled by the picker in place.
    /// </summary>
    public class MultiSelectModel : BindableBase
    {
        private bool isSelected;

        public int Id { get; set; }

        public string Title { get; set; }

        public bool IsSelected { get => isSelected; set => SetProperty(ref isSelected, value); }
    }
}
