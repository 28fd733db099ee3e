/*
 * Builds a list view footer template whose footer is a plain box styled from a resource looked up
 * by key.
 */
using BriroRex.Xamarin.Comm.Infrastructure.I18n;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Views
{
    public partial class FeatureProposalPage : ContentPage
    {
        private static DataTemplate CreateListViewFooterTemplate()
        {
            return new DataTemplate(() =>
            {
                var footer = new BoxView();
                // Binding the style dynamically means replacing that resource later restyles
                // footers already created.
                footer.SetDynamicResource(VisualElement.StyleProperty, "BaseListViewFooterStyle");
                return footer;
            });
        }
    }
}
