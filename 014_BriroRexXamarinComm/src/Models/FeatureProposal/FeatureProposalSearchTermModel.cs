/*
 * Search input for feature proposals: Title notifies bound views on change, while SearchTerm and
 * Status are plain properties. Status is the app-side enum, which ConvertForBackend can translate
 * to the backend type.
 */
using System;
using BriroRex.Xamarin.Comm.Enums;
using Prism.Mvvm;

namespace BriroRex.Xamarin.Comm.Models.FeatureProposal
{
    /// <summary>
    /// Used for searching in Feature proposals
    /// </summary>
    public class FeatureProposalSearchTermModel : BindableBase
    {
        private String title;
        public String Title
        {
            get => title;
            set => SetProperty(ref title, value);
        }
        public String SearchTerm { get; set; }

        public FeatureProposalStatus Status { get; set; }
    }
}
