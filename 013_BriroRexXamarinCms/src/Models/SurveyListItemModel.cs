/*
 * Bindable survey list row built from a server survey item; the constructor copies id, name,
 * completion flag and the preformatted completion text through the property setters. Each setter
 * goes through SetProperty, so later changes, for example marking a survey completed, notify bound
 * views.
 */
using BriroRex.Comm.Root.Facade.Public.Models.Survey;
using Prism.Mvvm;

namespace BriroRex.Xamarin.Cms.Models
{
    public class SurveyListItemModel : BindableBase
    {
        private int id;
        private string name;
        private bool isCompleted;
        private string completedFormatted;

        public SurveyListItemModel(SurveyListResItem surveyListResItem)
        {
            Id = surveyListResItem.Id;
            Name = surveyListResItem.Name;
            IsCompleted = surveyListResItem.IsCompleted;
            CompletedFormatted = surveyListResItem.CompletedFormatted;
        }
        public int Id
        {
            get { return id; }
            set { SetProperty(ref id, value); }
        }

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        public bool IsCompleted
        {
            get { return isCompleted; }
            set { SetProperty(ref isCompleted, value); }
        }

        public string CompletedFormatted
        {
            get { return completedFormatted; }
            set { SetProperty(ref completedFormatted, value); }
        }
    }
}
