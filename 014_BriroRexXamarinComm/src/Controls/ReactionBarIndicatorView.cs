/*
 * Shows one image whose source is bound to the view's own SelectedEmotion. Setting that nullable
 * emotion, in code or by binding, updates the picture through SelectedEmotionImageConverter.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Xamarin.Comm.Converters;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Controls
{
    /// <summary>
    /// Shows the emoticon of the emotion the user chose for a message; nothing while none is
    /// chosen.
    /// </summary>
    public class ReactionBarIndicatorView : ContentView
    {
        public static readonly BindableProperty SelectedEmotionProperty = BindableProperty.Create(nameof(SelectedEmotion),
                                                                                                  typeof(Emotion?), typeof(ReactionBarIndicatorView), null);

        public ReactionBarIndicatorView()
        {
            var image = new Image { Aspect = Aspect.AspectFit };
            // With source set to this, the binding reads the view itself rather than its
            // BindingContext, so a parent's binding context does not change the image.
            image.SetBinding(Image.SourceProperty, new Binding(nameof(SelectedEmotion), source: this, converter: new SelectedEmotionImageConverter()));
            Content = image;
        }

        public Emotion? SelectedEmotion
        {
            get => (Emotion?)GetValue(SelectedEmotionProperty);
            set => SetValue(SelectedEmotionProperty, value);
        }
    }
}
