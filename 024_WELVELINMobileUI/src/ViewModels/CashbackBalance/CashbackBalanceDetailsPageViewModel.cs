/*
 * An empty bindable view model for the cashback balance details page; its constructor takes
 * nothing and sets nothing.
 */
using BriroRex.Xamarin.Forms.ViewModels;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.CasbackBalance;
using Prism.Mvvm;

namespace WELVELIN.Mobile.UI.ViewModels.CashbackBalance
{
    public class CashbackBalanceDetailsPageViewModel : BindableBase
    {
        public CashbackBalanceDetailsPageViewModel()
        {
        }
    }
}
