using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// Selected emotion to its emoticon image, named as in the reaction bar (Like gives
    /// likeemoticon.png); no emotion gives no image.
    /// </summary>
    public class SelectedEmotionImageConverter : OneWayConverter
    {
        protected override object Convert(object value) =>
            value is Emotion emotion ? ImageSource.FromFile(emotion.ToString().ToLowerInvariant() + "emoticon.png") : null;
    }
}
