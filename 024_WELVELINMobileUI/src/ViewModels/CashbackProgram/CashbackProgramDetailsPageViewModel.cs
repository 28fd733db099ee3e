/*
 * An empty bindable view model for the cashback program details page.
 */
using Prism.Mvvm;

namespace WELVELIN.Mobile.UI.ViewModels.CashbackProgram
{
    public class CashbackProgramDetailsPageViewModel : BindableBase
    {
        public CashbackProgramDetailsPageViewModel()
        {
        }
    }
}
