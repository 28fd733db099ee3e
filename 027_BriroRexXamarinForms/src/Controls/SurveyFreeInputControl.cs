using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// The free-text answer of a survey question: an Editor.
    /// </summary>
    public class SurveyFreeInputControl : ValidatedInput
    {
        public SurveyFreeInputControl() : base(new Editor { AutoSize = EditorAutoSizeOption.TextChanges })
        {
        }
    }
}
