/*
 * A Xamarin.Forms view that shows a vote count and one of two vote glyphs, chosen by whether a
 * vote id is set. Tapping it, when voting is allowed, runs the down-vote command if a vote id
 * exists and the up-vote command otherwise, passing CommandParameter to either. Property-changed
 * callbacks copy bindable values into the named XAML elements: count text, colors from application
 * resources, and glyph visibility.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeatureProposalVotingControl: ContentView
    {
        public static readonly BindableProperty UpVoteCommandProperty =
            BindableProperty.Create(nameof(UpVoteCommand), typeof(System.Windows.Input.ICommand), typeof(FeatureProposalVotingControl));

        public static readonly BindableProperty DownVoteCommandProperty =
            BindableProperty.Create(nameof(DownVoteCommand), typeof(System.Windows.Input.ICommand), typeof(FeatureProposalVotingControl));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(FeatureProposalVotingControl), null);

        /// <summary>
        /// Two-way count shown as plain text. The callback does not run for the default 0, so the
        /// label keeps its XAML text until the value first changes.
        /// </summary>
        public static readonly BindableProperty VotesCountProperty = BindableProperty.Create(nameof(VotesCount), typeof(int),
           typeof(FeatureProposalVotingControl), default(int), BindingMode.TwoWay, propertyChanged: VotesCountPropertyChanged);

        /// <summary>
        /// Defaults to true. No callback runs for that default, so the enabled colors are applied
        /// only after the value changes.
        /// </summary>
        public static readonly BindableProperty IsVotingAllowedProperty =
            BindableProperty.Create(nameof(IsVotingAllowed), typeof(bool), typeof(FeatureProposalVotingControl), true, BindingMode.TwoWay,
                propertyChanged: IsVotingAllowedPropertyChanged);

        /// <summary>
        /// A null id means the user has not voted; any value means a vote exists and the control
        /// offers the down-vote.
        /// </summary>
        public static readonly BindableProperty FeatureVoteIdProperty =
            BindableProperty.Create(nameof(FeatureVoteId), typeof(int?), typeof(FeatureProposalVotingControl), default(int?), BindingMode.TwoWay,
                propertyChanged: FeatureVoteIdPropertyChanged);

        public FeatureProposalVotingControl()
        {
            InitializeComponent();
        }

        public System.Windows.Input.ICommand UpVoteCommand
        {
            get { return (System.Windows.Input.ICommand)GetValue(UpVoteCommandProperty); }
            set { SetValue(UpVoteCommandProperty, value); }
        }

        public System.Windows.Input.ICommand DownVoteCommand
        {
            get { return (System.Windows.Input.ICommand)GetValue(DownVoteCommandProperty); }
            set { SetValue(DownVoteCommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        /// <summary>
        /// Tap handler that picks the command from FeatureVoteId. For example, an id of 42 runs
        /// DownVoteCommand and null runs UpVoteCommand. A null command is skipped by the ?. call,
        /// and taps do nothing while IsVotingAllowed is false.
        /// </summary>
        private void ContainerTapped(object sender, System.EventArgs e)
        {
            if (!IsVotingAllowed)
                return;

            if (FeatureVoteId != null)
                DownVoteCommand?.Execute(CommandParameter);
            else
                UpVoteCommand?.Execute(CommandParameter);
        }

        private static void VotesCountPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is FeatureProposalVotingControl control)
            {
                // newValue is unboxed as int before formatting, so the label always shows the
                // whole number, such as "5".
                control.votesCount.Text = $"{(int)newValue}";
            }
        }

        public int VotesCount
        {
            get { return (int)GetValue(VotesCountProperty); }
            set { SetValue(VotesCountProperty, value); }
        }

        private static void IsVotingAllowedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if(bindable is FeatureProposalVotingControl control)
            {
                if ((bool)newValue == true)
                {
                    // The resource indexer throws if the key is absent, and the cast fails if the
                    // entry is not a Color.
                    var allowedColor = (Color)Application.Current.Resources["PrimaryColor"];
                    // The border and both glyphs share one color, so the control reads as wholly
                    // enabled.
                    control.container.Border.Color = allowedColor;
                    control.voteDown.TextColor = allowedColor;
                    control.voteUp.TextColor = allowedColor;
                }
                else
                {
                    // Same lookup, using the disabled color key.
                    var disabledColor = (Color)Application.Current.Resources["DisabledControlColor"];
                    control.container.Border.Color = disabledColor;
                    control.voteDown.TextColor = disabledColor;
                    control.voteUp.TextColor = disabledColor;
                }
            }
        }

        public bool IsVotingAllowed
        {
            get { return (bool)GetValue(IsVotingAllowedProperty); }
            set { SetValue(IsVotingAllowedProperty, value); }
        }

        public int? FeatureVoteId
        {
            get { return (int?)GetValue(FeatureVoteIdProperty); }
            set { SetValue(FeatureVoteIdProperty, value); }
        }

        private static void FeatureVoteIdPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is FeatureProposalVotingControl control)
            {
                // An id such as 7 shows only the down glyph, and null shows only the up glyph, so
                // exactly one glyph is visible.
                if((int?)newValue != null)
                {
                    control.voteUp.IsVisible = false;
                    control.voteDown.IsVisible = true;
                    // This writes back the value already stored. Because it equals the current
                    // value, no further change callback fires.
                    control.FeatureVoteId = (int?)newValue;
                }
                else
                {
                    control.voteUp.IsVisible = true;
                    control.voteDown.IsVisible = false;
                    control.FeatureVoteId = (int?)newValue;
                }
            }
        }
    }
}
