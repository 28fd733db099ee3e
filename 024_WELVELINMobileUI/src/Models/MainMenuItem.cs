using Prism.Mvvm;

namespace WELVELIN.Mobile.UI.Models
{
    /// <summary>
    /// One row of the side menu: its icon (image, font glyph or embedded SVG), title, the page it
    /// opens and a badge text, which changes while the menu is shown.
    /// </summary>
    public class MainMenuItem : BindableBase
    {
        private string additionalMessage;

        public string Icon { get; set; }

        public string FontAwesomeIcon { get; set; }

        public string SvgIcon { get; set; }

        public string Title { get; set; }

        public string PageName { get; set; }

        public string AdditionalMessage
        {
            get => additionalMessage;
            set => SetProperty(ref additionalMessage, value);
        }
    }
}
