/*
 * Pairs a display title with an app-side FeatureProposalStatus; neither property raises change
 * notifications.
 */
using System;
using BriroRex.Xamarin.Comm.Enums;
using Prism.Mvvm;

namespace BriroRex.Xamarin.Comm.Models.FeatureProposal
{
    public class FeatureProposalStatusModel
    {
        public String Title { get; set; }

        public FeatureProposalStatus Status { get; set; }
    }
}
