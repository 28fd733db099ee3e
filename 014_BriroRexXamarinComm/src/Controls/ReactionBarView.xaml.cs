/*
 * A Xamarin.Forms reaction bar that shows a counter label for each of eight emotions and reacts
 * when the user taps an emotion image. Binding a list of reaction summaries to ItemsSource makes
 * ItemsSourceChanged clear every label and then fill in the counts it finds. Tapping an image runs
 * one of the eight tap handlers. Each handler records the choice in SelectedEmotion and bolds only
 * that emotion's counter. It then hands off to ClickedCommand, which runs the bound Command, plays
 * a short pulse on the image and raises EmoticonClicked. The labels and images are named elements
 * that InitializeComponent creates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Facade.Public.Models.ChatMessage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReactionBarView : ContentView
    {
        /// <summary>
        /// Bound one way from the host. The callback only acts when the new value is an ICommand,
        /// and it writes that value back into this same property.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(ReactionBarView), null,
                                                                                          BindingMode.OneWay,
                                                                                          propertyChanged: OnTapCommandPropertyChanged);

        /// <summary>
        /// Passed unchanged as the argument to Command.Execute on every tap, whichever emotion was
        /// tapped.
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(ReactionBarView), null,
                                                                                                    BindingMode.OneWay);

        /// <summary>
        /// Declared as an ICollection, but ItemsSourceChanged only redraws the counters for null or
        /// an IList of ReactionSummaryDto. It is two-way, so a value set here can flow back to the
        /// bound source.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create("ItemsSource",
                                                                                               typeof(System.Collections.ICollection), typeof(ReactionBarView), null,
                                                                                               BindingMode.TwoWay, propertyChanged: ItemsSourceChanged);

        /// <summary>
        /// Null, the default, means no emotion is chosen. Because it is two-way, the tap handlers
        /// push the chosen emotion back to the bound source. Setting it from outside does not
        /// change which counter is bold.
        /// </summary>
        public static readonly BindableProperty SelectedEmotionProperty = BindableProperty.Create(nameof(SelectedEmotion),
                                                                                                  typeof(Emotion?), typeof(ReactionBarView), null,
                                                                                                  BindingMode.TwoWay, propertyChanged: SelectedEmotionChanged);

        public ReactionBarView()
        {
            // Must run first, since every handler and callback reads the named labels and images
            // that it creates.
            InitializeComponent();
        }

        private static void OnTapCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ReactionBarView view && newValue is ICommand tapCommand)
            {
                view.Command = tapCommand;
            }
        }

        /// <summary>
        /// Raised only after the command has run and the pulse on the tapped image has finished,
        /// about 400 ms after the tap.
        /// </summary>
        public event EventHandler EmoticonClicked;

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        /// <summary>
        /// Static callback shared by every instance. It reaches the labels through the bindable
        /// argument, so it works on whichever view raised the change.
        /// </summary>
        private static void ItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null value clears every counter. Any collection that is not an IList of
            // ReactionSummaryDto skips the update and leaves every counter as it was.
            if (newValue == null && bindable is ReactionBarView clearedView)
            {
                ResetCounters(clearedView);
            }
            if (newValue is IList<ChatMessageListResItem.ReactionSummaryDto> items)
            {
                if (bindable is ReactionBarView view)
                {
                    // Every counter is cleared first, so a counter whose emotion is absent is
                    // hidden with empty text. If an emotion appears twice, the later item wins.
                    ResetCounters(view);
                    foreach (var item in items)
                    {
                        // A count of 3 gives the text "3" and a visible label. A count of 0 gives
                        // empty text and a hidden label, which looks the same as after a reset.
                        var countText = item.Count != 0 ? item.Count.ToString() : string.Empty;
                        var countIsVisible = item.Count != 0;

                        // These are separate if statements rather than else branches. Each item
                        // still matches at most one emotion, because all eight compare the same
                        // field. Items whose emotion is outside these eight change nothing.
                        if (item.Emotion == Emotion.Like)
                        {
                            view.likeCounter.Text = countText;
                            view.likeCounter.IsVisible = countIsVisible;
                        }
                        if (item.Emotion == Emotion.Love)
                        {
                            view.loveCounter.Text = countText;
                            view.loveCounter.IsVisible = countIsVisible;
                        }
                        if (item.Emotion == Emotion.Laughing)
                        {
                            view.laughingCounter.Text = countText;
                            view.laughingCounter.IsVisible = countIsVisible;
                        }
                        if (item.Emotion == Emotion.Amazed)
                        {
                            view.amazedCounter.Text = countText;
                            view.amazedCounter.IsVisible = countIsVisible;
                        }
                        if (item.Emotion == Emotion.Dislike)
                        {
                            view.dislikeCounter.Text = countText;
                            view.dislikeCounter.IsVisible = countIsVisible;
                        }
                        if (item.Emotion == Emotion.Sad)
                        {
                            view.sadCounter.Text = countText;
                            view.sadCounter.IsVisible = countIsVisible;
                        }
                        if (item.Emotion == Emotion.Angry)
                        {
                            view.angryCounter.Text = countText;
                            view.angryCounter.IsVisible = countIsVisible;
                        }
                        if (item.Emotion == Emotion.Unamused)
                        {
                            // The Unamused emotion is shown in the label named unamazedCounter.
                            view.unamazedCounter.Text = countText;
                            view.unamazedCounter.IsVisible = countIsVisible;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lists all eight counter labels in one place, so clearing them cannot miss one. Both the
        /// null case and the start of a list update use it.
        /// </summary>
        private static void ResetCounters(ReactionBarView view)
        {
            foreach (var counter in new[] { view.likeCounter, view.loveCounter, view.laughingCounter, view.amazedCounter,
                                            view.dislikeCounter, view.sadCounter, view.angryCounter, view.unamazedCounter })
            {
                counter.Text = string.Empty;
                counter.IsVisible = false;
            }
        }

        /// <summary>
        /// The getter casts the stored value to the list type that ItemsSourceChanged expects.
        /// </summary>
        public IList<ChatMessageListResItem.ReactionSummaryDto> ItemsSource
        {
            get => (IList<ChatMessageListResItem.ReactionSummaryDto>)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        /// <summary>
        /// Writes the new value back into the same property it came from. No other work happens
        /// when the selection changes.
        /// </summary>
        private static void SelectedEmotionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ReactionBarView view)
            {
                view.SelectedEmotion = (Emotion?)newValue;
            }
        }

        public Emotion? SelectedEmotion
        {
            get => (Emotion?)GetValue(SelectedEmotionProperty);
            set => SetValue(SelectedEmotionProperty, value);
        }

        /// <summary>
        /// Every tap handler follows the same steps: set SelectedEmotion, make its own counter bold
        /// and the other seven normal, then call ClickedCommand with its own image. Adding a ninth
        /// emotion means adding one line to each of these eight handlers.
        /// </summary>
        void LikeImageTapped(object sender, EventArgs e)
        {
            SelectedEmotion = Emotion.Like;
            likeCounter.FontAttributes = FontAttributes.Bold;
            loveCounter.FontAttributes = FontAttributes.None;
            laughingCounter.FontAttributes = FontAttributes.None;
            amazedCounter.FontAttributes = FontAttributes.None;
            dislikeCounter.FontAttributes = FontAttributes.None;
            sadCounter.FontAttributes = FontAttributes.None;
            angryCounter.FontAttributes = FontAttributes.None;
            unamazedCounter.FontAttributes = FontAttributes.None;
            ClickedCommand(likeImage);
        }

        /// <summary>
        /// Same steps as the Like handler, with Love counter bold and the love image pulsing.
        /// </summary>
        void LoveImageTapped(object sender, EventArgs e)
        {
            SelectedEmotion = Emotion.Love;
            likeCounter.FontAttributes = FontAttributes.None;
            loveCounter.FontAttributes = FontAttributes.Bold;
            laughingCounter.FontAttributes = FontAttributes.None;
            amazedCounter.FontAttributes = FontAttributes.None;
            dislikeCounter.FontAttributes = FontAttributes.None;
            sadCounter.FontAttributes = FontAttributes.None;
            angryCounter.FontAttributes = FontAttributes.None;
            unamazedCounter.FontAttributes = FontAttributes.None;
            ClickedCommand(loveImage);
        }

        /// <summary>
        /// Same steps, with the laughing counter bold.
        /// </summary>
        void LaughingImageTapped(object sender, EventArgs e)
        {
            SelectedEmotion = Emotion.Laughing;
            likeCounter.FontAttributes = FontAttributes.None;
            loveCounter.FontAttributes = FontAttributes.None;
            laughingCounter.FontAttributes = FontAttributes.Bold;
            amazedCounter.FontAttributes = FontAttributes.None;
            dislikeCounter.FontAttributes = FontAttributes.None;
            sadCounter.FontAttributes = FontAttributes.None;
            angryCounter.FontAttributes = FontAttributes.None;
            unamazedCounter.FontAttributes = FontAttributes.None;
            ClickedCommand(laughingImage);
        }

        /// <summary>
        /// Same steps, with the amazed counter bold.
        /// </summary>
        void AmazedImageTapped(object sender, EventArgs e)
        {
            SelectedEmotion = Emotion.Amazed;
            likeCounter.FontAttributes = FontAttributes.None;
            loveCounter.FontAttributes = FontAttributes.None;
            laughingCounter.FontAttributes = FontAttributes.None;
            amazedCounter.FontAttributes = FontAttributes.Bold;
            dislikeCounter.FontAttributes = FontAttributes.None;
            sadCounter.FontAttributes = FontAttributes.None;
            angryCounter.FontAttributes = FontAttributes.None;
            unamazedCounter.FontAttributes = FontAttributes.None;
            ClickedCommand(amazedImage);
        }

        /// <summary>
        /// Same steps, with the dislike counter bold.
        /// </summary>
        void DislikeImageTapped(object sender, EventArgs e)
        {
            SelectedEmotion = Emotion.Dislike;
            likeCounter.FontAttributes = FontAttributes.None;
            loveCounter.FontAttributes = FontAttributes.None;
            laughingCounter.FontAttributes = FontAttributes.None;
            amazedCounter.FontAttributes = FontAttributes.None;
            dislikeCounter.FontAttributes = FontAttributes.Bold;
            sadCounter.FontAttributes = FontAttributes.None;
            angryCounter.FontAttributes = FontAttributes.None;
            unamazedCounter.FontAttributes = FontAttributes.None;
            ClickedCommand(dislikeImage);
        }

        /// <summary>
        /// Same steps, with the sad counter bold.
        /// </summary>
        void SadImageTapped(object sender, EventArgs e)
        {
            SelectedEmotion = Emotion.Sad;
            likeCounter.FontAttributes = FontAttributes.None;
            loveCounter.FontAttributes = FontAttributes.None;
            laughingCounter.FontAttributes = FontAttributes.None;
            amazedCounter.FontAttributes = FontAttributes.None;
            dislikeCounter.FontAttributes = FontAttributes.None;
            sadCounter.FontAttributes = FontAttributes.Bold;
            angryCounter.FontAttributes = FontAttributes.None;
            unamazedCounter.FontAttributes = FontAttributes.None;
            ClickedCommand(sadImage);
        }

        /// <summary>
        /// Same steps, with the angry counter bold.
        /// </summary>
        void AngryImageTapped(object sender, EventArgs e)
        {
            SelectedEmotion = Emotion.Angry;
            likeCounter.FontAttributes = FontAttributes.None;
            loveCounter.FontAttributes = FontAttributes.None;
            laughingCounter.FontAttributes = FontAttributes.None;
            amazedCounter.FontAttributes = FontAttributes.None;
            dislikeCounter.FontAttributes = FontAttributes.None;
            sadCounter.FontAttributes = FontAttributes.None;
            angryCounter.FontAttributes = FontAttributes.Bold;
            unamazedCounter.FontAttributes = FontAttributes.None;
            ClickedCommand(angryImage);
        }

        /// <summary>
        /// Sets the Unamused emotion, bolds the label named unamazedCounter and pulses the image
        /// named unamusedImage.
        /// </summary>
        void UnamusedImageTapped(object sender, EventArgs e)
        {
            SelectedEmotion = Emotion.Unamused;
            likeCounter.FontAttributes = FontAttributes.None;
            loveCounter.FontAttributes = FontAttributes.None;
            laughingCounter.FontAttributes = FontAttributes.None;
            amazedCounter.FontAttributes = FontAttributes.None;
            dislikeCounter.FontAttributes = FontAttributes.None;
            sadCounter.FontAttributes = FontAttributes.None;
            angryCounter.FontAttributes = FontAttributes.None;
            unamazedCounter.FontAttributes = FontAttributes.Bold;
            ClickedCommand(unamusedImage);
        }

        /// <summary>
        /// Because this method is async void, the tap handler returns at the first await. The
        /// command has already run synchronously by then, while the animation and the event come
        /// later on the UI flow. Two quick taps can overlap their animations.
        /// </summary>
        async void ClickedCommand(Image image)
        {
            // With no command bound, this step is skipped, but the pulse still plays and
            // EmoticonClicked is still raised.
            Command?.Execute(CommandParameter);
            // The image grows to 1.5 times its size over 200 ms, then returns to normal over
            // another 200 ms, giving a pulse of about 400 ms in total.
            await image.ScaleTo(1.5, 200);
            await image.ScaleTo(1, 200);
            // Raised with empty arguments, so listeners read SelectedEmotion to learn which
            // emotion was tapped.
            EmoticonClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}
