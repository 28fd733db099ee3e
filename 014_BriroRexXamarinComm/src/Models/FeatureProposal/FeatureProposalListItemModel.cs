/*
 * Bindable row for the feature proposal list, filled from a FeatureProposalGridResItem. Every
 * property except Id goes through SetProperty, so a later change to the title, created text,
 * status text, vote count or status updates bound views. Status uses the backend enumeration, not
 * the app-side FeatureProposalStatus that ConvertForBackend maps from.
 */
using System;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using Prism.Mvvm;

namespace BriroRex.Xamarin.Comm.Models.FeatureProposal
{
	public class FeatureProposalListItemModel : BindableBase
	{
        private String title;
        private String createdFormatted;
        private String statusLocalized;
        private int votesCount;
        private FeatureProposalStatus status;

        /// <summary>
        /// Assigning through the properties raises PropertyChanged here too, but no view can be
        /// subscribed yet.
        /// </summary>
        public FeatureProposalListItemModel(BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal.FeatureProposalGridResItem featureProposalGridResItem)
        {
            Id = featureProposalGridResItem.Id;
            Title = featureProposalGridResItem.Title;
            CreatedFormatted = featureProposalGridResItem.CreatedFormatted;
            StatusLocalized = featureProposalGridResItem.StatusLocalized;
            VotesCount = featureProposalGridResItem.VotesCount;
            Status = featureProposalGridResItem.Status;
        }

        public Int32 Id { get; set; }
        public String Title
        {
            get => title;
            set => SetProperty(ref title, value);
        }
        public String CreatedFormatted
        {
            get => createdFormatted;
            set => SetProperty(ref createdFormatted, value);
        }
        public String StatusLocalized
        {
            get => statusLocalized;
            set => SetProperty(ref statusLocalized, value);
        }
        /// <summary>
        /// SetProperty skips the notification when the new count equals the old one, so assigning
        /// the same vote count again leaves views untouched.
        /// </summary>
        public Int32 VotesCount
        {
            get => votesCount;
            set => SetProperty(ref votesCount, value);
        }
        public FeatureProposalStatus Status
        {
            get => status;
            set => SetProperty(ref status, value);
        }
    }
}
