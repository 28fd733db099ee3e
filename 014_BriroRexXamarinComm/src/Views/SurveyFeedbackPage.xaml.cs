using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Views
{
	public partial class SurveyFeedbackPage : ContentPage
	{
	}
}
