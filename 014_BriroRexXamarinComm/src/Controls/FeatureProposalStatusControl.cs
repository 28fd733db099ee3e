/*
 * Shows a feature proposal's status as one small, centred label. The label text is looked up in
 * the status enumeration resources by the enum member's name. Setting FeatureProposalStatus, in
 * code or by binding, fires the change callback, which rewrites the label text.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Controls
{
    /// <summary>
    /// Status badge of a feature proposal: the status name from the FeatureProposalStatus
    /// enumeration resources.
    /// </summary>
    public class FeatureProposalStatusControl : ContentView
    {
        /// <summary>
        /// Defaults to PendingReview. The callback fires only when the value actually changes, so
        /// the constructor calls ShowStatus itself to show the default.
        /// </summary>
        public static readonly BindableProperty FeatureProposalStatusProperty = BindableProperty.Create(nameof(FeatureProposalStatus),
                                                                                                        typeof(FeatureProposalStatus), typeof(FeatureProposalStatusControl), FeatureProposalStatus.PendingReview,
                                                                                                        propertyChanged: (bindable, oldValue, newValue) => ((FeatureProposalStatusControl)bindable).ShowStatus());

        private readonly Label _statusLabel = new Label { FontSize = 12, HorizontalTextAlignment = TextAlignment.Center };

        public FeatureProposalStatusControl()
        {
            // Set as a dynamic resource, so the text colour follows later changes to PrimaryColor
            // in the app resources.
            _statusLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            Content = _statusLabel;
            ShowStatus();
        }

        public FeatureProposalStatus FeatureProposalStatus
        {
            get => (FeatureProposalStatus)GetValue(FeatureProposalStatusProperty);
            set => SetValue(FeatureProposalStatusProperty, value);
        }

        private void ShowStatus()
        {
            // The resource keys are the status names.
            _statusLabel.Text = global::BriroRex.Xamarin.Comm.Resources.Enumerations.FeatureProposalStatus.ResourceManager.GetString(FeatureProposalStatus.ToString());
        }
    }
}
