/*
 * Drives a page that loads one survey, walks the user through its questions one at a time, and
 * sends all answers in one request. OnNavigatedTo fetches the survey, flattens every group's
 * questions into one list of SurveyQuestionModel, and copies the first into MainModel, which the
 * page binds to. Next and Previous write MainModel's edits back into the list entry with the same
 * QuestionId and then load a neighbouring entry. The list therefore holds all answers, while
 * MainModel shows only the current one. Collect validates, regroups the list by group id into a
 * SurveyCompleteReq and posts it, and the visibility flags switch between intro, questions, thanks
 * and completed text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Facade.Public.Models.Survey;
using BriroRex.Xamarin.Cms.Facade;
using BriroRex.Xamarin.Cms.Models;
using BriroRex.Xamarin.Cms.Resources.Views;
using BriroRex.Xamarin.Forms.Collections;
using BriroRex.Xamarin.Forms.Controls.MultiSelectView;
using BriroRex.Xamarin.Forms.Controls.SingleSelectView;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Xamarin.Forms.ViewModels;
using Prism.Commands;
using Prism.Common;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Services;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Security.Facade;
using Xamarin.Essentials;

namespace BriroRex.Xamarin.Cms.ViewModels
{
    /// <summary>
    /// View model for the survey page; the navigation callbacks load data, and the commands move
    /// between questions and submit.
    /// </summary>
    public class SurveyDetailsPageViewModel : BaseViewModel, INavigationAware, INavigatedAware
    {
        private readonly INavigationService _navigationService;
        private readonly IPageDialogService _pageDialogService;
        private readonly ISurveyService _surveyService;
        private readonly IPolicyService _policyService;
        private double progress;
        private string progressDescription;
        private bool isCollectButtonVisible;
        private bool isPreviousButtonVisible;
        /// <summary>
        /// Single editable model the page shows; it is reused for every question and refilled
        /// through SetValues rather than replaced.
        /// </summary>
        private SurveyQuestionModel mainModel;
        private string introductoryText;
        private string appreciationText;
        private string completedText;
        /// <summary>
        /// IsContentVisible, IsIntroductoryTextVisible, IsAppreciationTextVisible and
        /// IsCompletedTextVisible pick which section of the page is shown; they are switched in
        /// OnNavigatedTo, Start and Collect.
        /// </summary>
        private bool isContentVisible;
        private bool isIntroductoryTextVisible;
        private bool isAppreciationTextVisible;
        private bool isCompletedTextVisible;

        public double Progress
        {
            get { return progress; }
            set { SetProperty(ref progress, value); }
        }

        public string ProgressDescription
        {
            get { return progressDescription; }
            set { SetProperty(ref progressDescription, value); }
        }

        public bool IsCollectButtonVisible
        {
            get { return isCollectButtonVisible; }
            set { SetProperty(ref isCollectButtonVisible, value); }
        }

        public bool IsPreviousButtonVisible
        {
            get { return isPreviousButtonVisible; }
            set { SetProperty(ref isPreviousButtonVisible, value); }
        }

        public SurveyQuestionModel MainModel
        {
            get { return mainModel; }
            set { SetProperty(ref mainModel, value); }
        }

        public string IntroductoryText
        {
            get { return introductoryText; }
            set { SetProperty(ref introductoryText, value); }
        }

        public string AppreciationText
        {
            get { return appreciationText; }
            set { SetProperty(ref appreciationText, value); }
        }

        public string CompletedText
        {
            get { return completedText; }
            set { SetProperty(ref completedText, value); }
        }

        public bool IsContentVisible
        {
            get { return isContentVisible; }
            set { SetProperty(ref isContentVisible, value); }
        }

        public bool IsIntroductoryTextVisible
        {
            get { return isIntroductoryTextVisible; }
            set { SetProperty(ref isIntroductoryTextVisible, value); }
        }

        public bool IsAppreciationTextVisible
        {
            get { return isAppreciationTextVisible; }
            set { SetProperty(ref isAppreciationTextVisible, value); }
        }

        public bool IsCompletedTextVisible
        {
            get { return isCompletedTextVisible; }
            set { SetProperty(ref isCompletedTextVisible, value); }
        }

        /// <summary>
        /// Next, Previous and Collect go through ValidateQuestion or index checks before changing
        /// the current question; Start and GoBack act at once.
        /// </summary>
        public DelegateCommand NextCommand { get; private set; }
        public DelegateCommand PreviousCommand { get; private set; }
        public DelegateCommand CollectCommand { get; private set; }
        public DelegateCommand StartCommand { get; set; }
        public DelegateCommand GoBackCommand { get; set; }

        public SurveyDetailsPageViewModel(
            INavigationService navigationService, 
            ISurveyService surveyService,
            IPolicyService policyService,
            IPageDialogService pageDialogService)
        {
            _navigationService = navigationService;
            _pageDialogService = pageDialogService;
            _surveyService = surveyService;
            _policyService = policyService;

            // Each command wraps a private method; Next, Collect and GoBack are async void, so the
            // command returns before their awaited work ends.
            NextCommand = new DelegateCommand(Next);
            PreviousCommand = new DelegateCommand(Previous);
            CollectCommand = new DelegateCommand(Collect);
            StartCommand = new DelegateCommand(Start);
            GoBackCommand = new DelegateCommand(GoBack);
        }

        /// <summary>
        /// Leaves the page through Prism navigation without saving or sending any answers.
        /// </summary>
        private async void GoBack()
        {
            await _navigationService.GoBackAsync();
        }

        /// <summary>
        /// Runs when the user dismisses the introduction: it hides the intro and thank-you texts,
        /// shows the question area and sets the collect button for the current question, which is 1
        /// after a load.
        /// </summary>
        private void Start()
        {
            IsIntroductoryTextVisible = false;
            IsAppreciationTextVisible = false;
            IsContentVisible = true;
            CheckButtonVisiblility();
        }


        /// <summary>
        /// Whole response from GetAsync; kept so OnNavigatedTo can read its question groups and
        /// completion data after the load.
        /// </summary>
        private SurveyGetCompleteRes _surveyDetails;

        /// <summary>
        /// Flat list of all questions in group order, each holding the latest saved answer; index i
        /// holds question number i + 1.
        /// </summary>
        private List<SurveyQuestionModel> _questions = new List<SurveyQuestionModel>();
        private int _surveyId;
        private int _totalNumberOfQuestions;
        /// <summary>
        /// One-based position of the question in MainModel, from 1 to _totalNumberOfQuestions once
        /// a survey is loaded.
        /// </summary>
        private int _currentQuestion;

        /// <summary>
        /// Turns the one-based position into a fraction and a label, e.g. question 2 of 5 gives
        /// Progress 0.4 and "2 / 5"; the cast to double keeps the division from being integer
        /// division, which would give 0.
        /// </summary>
        private void UpdateProgressDescription()
        {
            Progress = (double) _currentQuestion / _totalNumberOfQuestions;
            ProgressDescription = $"{_currentQuestion} / {_totalNumberOfQuestions}";
        }

        /// <summary>
        /// Moves back one question without validation, so an unanswered mandatory question can
        /// still be left backwards.
        /// </summary>
        private void Previous()
        {
            // Already at the first question, so there is nothing earlier to load.
            if (_currentQuestion == 1)
            {
                return;
            }

            // The index is lowered before saving, which is safe because the save below finds the
            // entry by MainModel.QuestionId and not by index.
            _currentQuestion--;
            // Stores the answers edited in MainModel into their own list entry, so they reappear
            // when the user returns to that question.
            var question = _questions.Where(x => x.QuestionId == MainModel.QuestionId).FirstOrDefault();
            question.SetValues(MainModel);
            // Loads the new current question, e.g. going from 3 to 2 reads _questions[1].
            MainModel.SetValues(_questions.ElementAt(_currentQuestion - 1));
            UpdateProgressDescription();
            CheckButtonVisiblility();
            CheckPreviousButtonVisibility();
        }

        /// <summary>
        /// Moves forward one question, but only after the current answer passes the mandatory
        /// check.
        /// </summary>
        private async void Next()
        {
            var isValid = await ValidateQuestion();
            if (!isValid)
            {
                return;
            }
            // On the last question there is no next one; Collect is the way forward there.
            if (_currentQuestion == _totalNumberOfQuestions)
            {
                return;
            }

            _currentQuestion++;
            // Same save-then-load sequence as Previous, with the position raised first; e.g. going
            // from 2 to 3 saves the entry for MainModel's QuestionId and then reads _questions[2].
            var question = _questions.Where(x => x.QuestionId == MainModel.QuestionId).FirstOrDefault();
            question.SetValues(MainModel);
            MainModel.SetValues(_questions.ElementAt(_currentQuestion - 1));
            UpdateProgressDescription();
            CheckButtonVisiblility();
            CheckPreviousButtonVisibility();
        }

        /// <summary>
        /// Shows the collect button only when the current question is the last one, e.g. true at 5
        /// of 5 and false at 4 of 5.
        /// </summary>
        private void CheckButtonVisiblility()
        {
            if (_currentQuestion < _totalNumberOfQuestions)
            {
                IsCollectButtonVisible = false;
            }
            
            if (_currentQuestion == _totalNumberOfQuestions)
            {
                IsCollectButtonVisible = true;
                return;
            }

            IsCollectButtonVisible = false;
        }

        /// <summary>
        /// Hides the previous button on the first question, which matches the early return in
        /// Previous.
        /// </summary>
        private void CheckPreviousButtonVisibility()
        {
            if (_currentQuestion == 1)
            {
                IsPreviousButtonVisible = false;
                return;
            }

            IsPreviousButtonVisible = true;
        }

        /// <summary>
        /// Answer record used inside Collect; it adds the group id to the request's question type
        /// so each answer can be routed into its group afterwards.
        /// </summary>
        public class SurveyQuestionAnswer : SurveyCompleteReq.Question
        {
            public int QuestionGroupId { get; set; }
        }

        /// <summary>
        /// Sends every answer in one request: it validates the current question, checks the
        /// network, saves MainModel, builds the groups and posts them.
        /// </summary>
        private async void Collect()
        {
            var isValid = await ValidateQuestion();
            if (!isValid)
            {
                return;
            }
            // Stops before anything is saved or sent when there is no network access, and shows
            // the not-connected page instead.
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }
            // Saves the last edits from MainModel, because the list and not MainModel is the
            // source for the request.
            var question = _questions.Where(x => x.QuestionId == MainModel.QuestionId).FirstOrDefault();
            question.SetValues(MainModel);

            var answers = new List<SurveyQuestionAnswer>();

            // One request group per distinct group id, in the order the ids first appear in the
            // flat list; e.g. questions in groups 7, 7, 9 give groups 7 and 9.
            var groupIds = _questions.Select(x => x.QuestionGroupId).Distinct().ToList();
            var groups = new List<SurveyCompleteReq.QuestionGroup>();
            foreach (var groupId in groupIds)
            {
                var group = new SurveyCompleteReq.QuestionGroup
                {
                    Id = groupId
                };
                groups.Add(group);
            }

            foreach (var item in _questions)
            {
                // ChoiceIds stays null for every type except multiple choice, so single-choice,
                // free-input and rating answers send no id list.
                List<int> multiIds = null;
                var type = item.Type;
                if (type == QuestionType.MultipleChoices && item.MultiChoices != null)
                {
                    multiIds = new List<int>();
                    multiIds.AddRange(item.MultiChoices.Where(x => x.IsSelected).Select(x => x.Id).ToList());
                }
                // ChoiceId, FreeInput and Rating are copied whatever the question type, so a field
                // that does not apply is sent as whatever the entry holds, normally null.
                answers.Add(new SurveyQuestionAnswer
                {
                    ChoiceIds = multiIds,
                    FreeInput = item.FreeInput,
                    ChoiceId = item.SelectedSingleChoice?.Id,
                    Rating = item.Rating,
                    Id = item.QuestionId,
                    QuestionGroupId = item.QuestionGroupId
                });
            }

            // Places each answer into the group with the same id, keeping list order; for groups
            // 7, 7, 9, group 7 receives two questions and group 9 one.
            foreach (var answer in answers)
            {
                // The group always exists, because groups was built from the same question list.
                var respectiveGroup = groups.Where(x => answer.QuestionGroupId == x.Id).FirstOrDefault();
                if (respectiveGroup.Questions == null)
                {
                    respectiveGroup.Questions = new List<SurveyCompleteReq.Question>();
                }
                // Copies the group's questions to a List, appends, and assigns back, which works
                // whatever collection type Questions holds.
                var questions = respectiveGroup.Questions.ToList();
                questions.Add(new SurveyCompleteReq.Question
                {
                    ChoiceId = answer.ChoiceId,
                    ChoiceIds = answer.ChoiceIds,
                    FreeInput = answer.FreeInput,
                    Id = answer.Id,
                    Rating = answer.Rating
                });
                respectiveGroup.Questions = questions;
            }

            var collectRequest = new SurveyCompleteReq
            {
                Id = _surveyId,
                QuestionGroups = groups
            };
            
            // The loading popup opens here and is closed after the try/catch, so it closes both on
            // success and after a logged exception.
            await _navigationService.ShowLoadingPopupAsync();

            try
            {
                SurveyCollectRes result = await _surveyService.CollectAsync(collectRequest);
                // Counts as success only when a result exists and both error fields are null; on
                // any other outcome the questions stay visible and no message is shown.
                if (result != null && result.ModelErrors == null && result.PropertyErrors == null)
                {
                    // Swaps the question area for the thank-you text.
                    IsContentVisible = false;
                    IsAppreciationTextVisible = true;
                }
            }
            catch (Exception ex)
            {
                ex.LogError();
            }

            await _navigationService.HideLoadingPopupAsync();
        }

        /// <summary>
        /// Returns false and shows the mandatory-answer alert when the current question is
        /// mandatory and unanswered; questions that are not mandatory always pass.
        /// </summary>
        private async Task<bool> ValidateQuestion()
        {
            if (MainModel.IsMandatory)
            {
                switch (MainModel.Type)
                {
                    case QuestionType.SingleChoice:
                        if (MainModel.SelectedSingleChoice == null)
                        {
                            await _pageDialogService.DisplayAlertAsync(string.Empty,
                                SurveyDetailsPageResource.AnswerIsMandatory,
                                Buttons.Ok);
                            return false;
                        }

                        break;
                    case QuestionType.MultipleChoices:
                        // A multiple-choice answer needs at least one selected option.
                        if (MainModel.MultiChoices.Where(x => x.IsSelected).Count() == 0)
                        {
                            await _pageDialogService.DisplayAlertAsync(string.Empty,
                                SurveyDetailsPageResource.AnswerIsMandatory,
                                Buttons.Ok);
                            return false;
                        }

                        break;
                    case QuestionType.FreeInput:
                        // An empty string fails the check, but a string made only of spaces
                        // passes.
                        if (string.IsNullOrEmpty(mainModel.FreeInput))
                        {
                            await _pageDialogService.DisplayAlertAsync(string.Empty,
                                SurveyDetailsPageResource.AnswerIsMandatory,
                                Buttons.Ok);
                            return false;
                        }

                        break;
                    case QuestionType.Rating:
                        // A rating of 0 is treated the same as no rating.
                        if (MainModel.Rating == null || MainModel.Rating == 0)
                        {
                            await _pageDialogService.DisplayAlertAsync(string.Empty,
                                SurveyDetailsPageResource.AnswerIsMandatory,
                                Buttons.Ok);
                            return false;
                        }

                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Loads the survey when the page is reached, after a chain of guards; each guard returns
        /// without loading anything.
        /// </summary>
        public async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Coming back from a popup, such as the loading popup, must not reload and reset the
            // survey in progress.
            if (parameters.IsFromPopup())
            {
                return;
            }

            // Without the PublicCompleteSurveys policy, nothing loads and every section stays
            // hidden.
            if(!_policyService.Satisfies("PublicCompleteSurveys"))
            {
                return;
            }

            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await _navigationService.ShowNotConnectedPage();
                return;
            }
            
            // The survey id is passed in the navigation parameters under the key "SurveyId";
            // without it nothing loads.
            if (!parameters.ContainsKey("SurveyId"))
            {
                return;
            }

            _surveyId = parameters.GetValue<int>("SurveyId");

            var surveyGetRequest = new SurveyGetCompleteReq
            {
                Id = _surveyId
            };

            await _navigationService.ShowLoadingPopupAsync();

            try
            {
                SurveyGetCompleteRes result = await _surveyService.GetAsync(surveyGetRequest);

                if (result != null)
                {
                    _surveyDetails = result;
                    IntroductoryText = result.IntroductoryText;
                    AppreciationText = result.AppreciationText;

                    // A response with question groups starts the survey; one without groups only
                    // shows the completed text when IsCompleted is set.
                    if (_surveyDetails.QuestionGroups != null)
                    {
                        var numOfQuestions = 0;
                        foreach (var group in _surveyDetails.QuestionGroups)
                        {
                            // Counts every question in every group, so the total and the progress
                            // label cover the whole survey and not one group.
                            numOfQuestions += group.Questions.Count();
                            foreach (var question in group.Questions)
                            {
                                // The group count is passed so the model shows a group name only
                                // when the survey has more than one group.
                                var questionModel =
                                    new SurveyQuestionModel(question, group.Name, group.Id,
                                        _surveyDetails.QuestionGroups.Count());
                                _questions.Add(questionModel);
                            }
                        }

                        _totalNumberOfQuestions = numOfQuestions;
                        // Starts at the first question; if no questions came back, the ElementAt
                        // call below throws and the catch logs it.
                        _currentQuestion = 1;
                        UpdateProgressDescription();
                        // MainModel gets its own instance, filled from the first entry, so edits
                        // on the page do not change the list until Next, Previous or Collect saves
                        // them.
                        MainModel = new SurveyQuestionModel();
                        MainModel.SetValues(_questions.ElementAt(_currentQuestion - 1));

                        // The introduction is shown first; Start later replaces it with the
                        // questions.
                        IsIntroductoryTextVisible = true;
                    }
                    else if (_surveyDetails.IsCompleted)
                    {
                        // Shows the completed resource text followed by the formatted completion
                        // date from the response.
                        CompletedText = $"{SurveyDetailsPageResource.Completed} {_surveyDetails.CompletionDateFormatted}";
                        IsCompletedTextVisible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.LogError();
            }

            await _navigationService.HideLoadingPopupAsync();
        }

        /// <summary>
        /// Leaving the page keeps no state and sends nothing.
        /// </summary>
        public void OnNavigatedFrom(INavigationParameters parameters)
        {
        }


        /// <summary>
        /// One survey question with its answer state, used both as list entries and as the single
        /// bound MainModel.
        /// </summary>
        public class SurveyQuestionModel : BindableBase
        {
            private string groupName;
            private int questionId;
            private int questionGroupId;
            private bool isSingleChoiceControlVisible;
            private bool isMultipleChoicesControlVisible;
            private bool isFreeInputControlVisible;
            private bool isRatingControlVisible;
            private QuestionType type;
            private string text;
            private bool isMandatory;
            private int? rating;
            private string freeInput;
            private SingleSelectModel selectedSingleChoice;
            private int maxRatingValue;

            /// <summary>
            /// Creates empty choice collections so SetValues can clear and refill them without null
            /// checks failing.
            /// </summary>
            public SurveyQuestionModel()
            {
                SingleChoices = new ObservableRangeCollection<SingleSelectModel>();
                MultiChoices = new ObservableRangeCollection<MultiSelectModel>();
            }

            /// <summary>
            /// Copies another question into this instance. Every control flag is reset first so
            /// only the control for the new type ends up visible. The choice collections are
            /// cleared and refilled with the source's items, while MaxRatingValue is copied only
            /// for rating questions.
            /// </summary>
            public void SetValues(SurveyQuestionModel surveyQuestionModel)
            {
                IsSingleChoiceControlVisible = false;
                IsMultipleChoicesControlVisible = false;
                IsRatingControlVisible = false;
                IsFreeInputControlVisible = false;
                QuestionId = surveyQuestionModel.QuestionId;
                QuestionGroupId = surveyQuestionModel.QuestionGroupId;
                GroupName = surveyQuestionModel.GroupName;
                Text = surveyQuestionModel.Text;
                IsMandatory = surveyQuestionModel.IsMandatory;
                Type = surveyQuestionModel.Type;
                switch (Type)
                {
                    case QuestionType.SingleChoice:
                        IsSingleChoiceControlVisible = true;
                        if (SingleChoices != null)
                        {
                            SingleChoices.Clear();
                            SingleChoices.AddRange(surveyQuestionModel.SingleChoices,
                                System.Collections.Specialized.NotifyCollectionChangedAction.Add);
                        }

                        break;
                    case QuestionType.MultipleChoices:
                        IsMultipleChoicesControlVisible = true;
                        if (MultiChoices != null)
                        {
                            MultiChoices.Clear();
                            MultiChoices.AddRange(surveyQuestionModel.MultiChoices,
                                System.Collections.Specialized.NotifyCollectionChangedAction.Add);
                        }
                        break;
                    case QuestionType.FreeInput:
                        IsFreeInputControlVisible = true;
                        break;
                    case QuestionType.Rating:
                        IsRatingControlVisible = true;
                        MaxRatingValue = surveyQuestionModel.MaxRatingValue;
                        break;
                }

                // Answer fields are copied for every type, so a question's free input, rating and
                // selected choice travel with it between the list and MainModel.
                FreeInput = surveyQuestionModel.FreeInput;
                Rating = surveyQuestionModel.Rating;
                SelectedSingleChoice = surveyQuestionModel.SelectedSingleChoice;
            }

            /// <summary>
            /// Builds a list entry from the service's question, mapping its choices to the select
            /// models; answers start empty, with no selected choice, no rating and every
            /// multi-choice option unselected.
            /// </summary>
            public SurveyQuestionModel(SurveyGetCompleteRes.Question question, string questionGroup, int questionGroupId,
                int numOfGroups)
            {
                SingleChoices = new ObservableRangeCollection<SingleSelectModel>();
                MultiChoices = new ObservableRangeCollection<MultiSelectModel>();

                // With a single group the name stays null, so it is not shown on a one-group
                // survey.
                if (numOfGroups > 1)
                {
                    GroupName = questionGroup;
                }
                QuestionId = question.Id;
                QuestionGroupId = questionGroupId;
                Type = question.Type;
                Text = question.Text;
                IsMandatory = question.IsMandatory;
                switch (question.Type)
                {
                    case QuestionType.SingleChoice:
                        IsSingleChoiceControlVisible = true;
                        SingleChoices.AddRange(question.Choices.Select(c => new SingleSelectModel
                        {
                            Id = c.Id,
                            Value = c.Text
                        }), System.Collections.Specialized.NotifyCollectionChangedAction.Add);
                        break;
                    case QuestionType.MultipleChoices:
                        IsMultipleChoicesControlVisible = true;
                        MultiChoices.AddRange(question.Choices.Select(c => new MultiSelectModel
                        {
                            Id = c.Id,
                            Title = c.Text,
                            IsSelected = false
                        }), System.Collections.Specialized.NotifyCollectionChangedAction.Add);
                        break;
                    case QuestionType.FreeInput:
                        IsFreeInputControlVisible = true;
                        break;
                    case QuestionType.Rating:
                        IsRatingControlVisible = true;
                        // A missing maximum rating becomes 0.
                        MaxRatingValue = question.MaxRatingValue ?? 0;
                        break;
                }
            }

            public string GroupName
            {
                get { return groupName; }
                set { SetProperty(ref groupName, value); }
            }

            public int QuestionId
            {
                get { return questionId; }
                set { SetProperty(ref questionId, value); }
            }

            public int QuestionGroupId
            {
                get { return questionGroupId; }
                set { SetProperty(ref questionGroupId, value); }
            }

            public bool IsSingleChoiceControlVisible
            {
                get { return isSingleChoiceControlVisible; }
                set { SetProperty(ref isSingleChoiceControlVisible, value); }
            }

            public bool IsMultipleChoicesControlVisible
            {
                get { return isMultipleChoicesControlVisible; }
                set { SetProperty(ref isMultipleChoicesControlVisible, value); }
            }

            public bool IsFreeInputControlVisible
            {
                get { return isFreeInputControlVisible; }
                set { SetProperty(ref isFreeInputControlVisible, value); }
            }

            public bool IsRatingControlVisible
            {
                get { return isRatingControlVisible; }
                set { SetProperty(ref isRatingControlVisible, value); }
            }

            public QuestionType Type
            {
                get { return type; }
                set { SetProperty(ref type, value); }
            }

            public string Text
            {
                get { return text; }
                set { SetProperty(ref text, value); }
            }

            public bool IsMandatory
            {
                get { return isMandatory; }
                set { SetProperty(ref isMandatory, value); }
            }

            public ObservableRangeCollection<SingleSelectModel> SingleChoices { get; set; }
            public ObservableRangeCollection<MultiSelectModel> MultiChoices { get; set; }

            /// <summary>
            /// Raises Rating change a second time after SetProperty, so bindings are notified even
            /// when the same value is set again.
            /// </summary>
            public int? Rating
            {
                get { return rating; }
                set
                {
                    SetProperty(ref rating, value);
                    this.RaisePropertyChanged("Rating");
                }
            }

            public string FreeInput
            {
                get { return freeInput; }
                set { SetProperty(ref freeInput, value); }
            }

            public SingleSelectModel SelectedSingleChoice
            {
                get { return selectedSingleChoice; }
                set { SetProperty(ref selectedSingleChoice, value); }
            }


            public int MaxRatingValue
            {
                get { return maxRatingValue; }
                set { SetProperty(ref maxRatingValue, value); }
            }
        }
    }
}
