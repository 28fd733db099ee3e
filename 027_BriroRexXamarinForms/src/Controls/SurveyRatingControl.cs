/*
 * Draws MaxValue star buttons in a horizontal row and fills the first SelectedStarValue of them.
 * Every property is created through Create, whose change callback runs Update. Update rebuilds the
 * buttons only when their count differs from MaxValue, then resets each button's height and image.
 * A tap writes SelectedStarValue, which triggers Update again and, through the TwoWay default,
 * flows back to the bound source.
 */
using System.Linq;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Controls
{
    /// <summary>
    /// A star rating from 1 to MaxValue: one button per star, filled up to SelectedStarValue;
    /// tapping star n sets SelectedStarValue to n.
    /// </summary>
    public class SurveyRatingControl : ContentView
    {
        public static readonly BindableProperty FillStarImageProperty = Create(nameof(FillStarImage), typeof(ImageSource));
        public static readonly BindableProperty EmptyStarImageProperty = Create(nameof(EmptyStarImage), typeof(ImageSource));
        /// <summary>
        /// -1 leaves HeightRequest unset, so the buttons keep their natural height.
        /// </summary>
        public static readonly BindableProperty ImageHeightProperty = Create(nameof(ImageHeight), typeof(double), -1d);
        public static readonly BindableProperty QuestionIdProperty = Create(nameof(QuestionId), typeof(int), 0);
        public static readonly BindableProperty MaxValueProperty = Create(nameof(MaxValue), typeof(int), 0);
        /// <summary>
        /// A null value means no rating, and all stars show empty.
        /// </summary>
        public static readonly BindableProperty SelectedStarValueProperty = Create(nameof(SelectedStarValue), typeof(int?), null, BindingMode.TwoWay);

        private readonly StackLayout _stars = new StackLayout { Orientation = StackOrientation.Horizontal };

        public SurveyRatingControl() => Content = _stars;

        public ImageSource FillStarImage { get => (ImageSource)GetValue(FillStarImageProperty); set => SetValue(FillStarImageProperty, value); }
        public ImageSource EmptyStarImage { get => (ImageSource)GetValue(EmptyStarImageProperty); set => SetValue(EmptyStarImageProperty, value); }
        public double ImageHeight { get => (double)GetValue(ImageHeightProperty); set => SetValue(ImageHeightProperty, value); }
        /// <summary>The question the rating belongs to; a new question redraws the stars.</summary>
        public int QuestionId { get => (int)GetValue(QuestionIdProperty); set => SetValue(QuestionIdProperty, value); }
        public int MaxValue { get => (int)GetValue(MaxValueProperty); set => SetValue(MaxValueProperty, value); }
        public int? SelectedStarValue { get => (int?)GetValue(SelectedStarValueProperty); set => SetValue(SelectedStarValueProperty, value); }

        /// <summary>
        /// One callback for all properties, so any change redraws the stars.
        /// </summary>
        private static BindableProperty Create(string name, System.Type type, object defaultValue = null, BindingMode mode = BindingMode.OneWay)
            => BindableProperty.Create(name, type, typeof(SurveyRatingControl), defaultValue, mode,
                propertyChanged: (b, o, n) => ((SurveyRatingControl)b).Update());

        private void Update()
        {
            // A MaxValue of 0 leaves no buttons. A negative MaxValue makes Enumerable.Range throw
            // ArgumentOutOfRangeException.
            if (_stars.Children.Count != MaxValue)
            {
                _stars.Children.Clear();
                foreach (var value in Enumerable.Range(1, MaxValue))
                {
                    var star = new Button { Text = value.ToString(), BackgroundColor = Color.Transparent };
                    // Each button captures its own value, 1 to MaxValue. Setting the same value
                    // again raises no change.
                    star.Clicked += (s, e) => SelectedStarValue = value;
                    _stars.Children.Add(star);
                }
            }

            for (var index = 0; index < _stars.Children.Count; index++)
            {
                var star = (Button)_stars.Children[index];
                star.HeightRequest = ImageHeight;
                // With SelectedStarValue 3 and MaxValue 5, indices 0 to 2 get FillStarImage and
                // indices 3 and 4 get EmptyStarImage.
                star.ImageSource = index < (SelectedStarValue ?? 0) ? FillStarImage : EmptyStarImage;
            }
        }
    }
}
