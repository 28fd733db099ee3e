/*
 * Declares a single operation for dismissing the on-screen keyboard.
 */
namespace WELVELIN.Mobile.Core.Helper
{
    public interface IKeyboardHelper
    {
        void HideKeyboard();
    }
}
