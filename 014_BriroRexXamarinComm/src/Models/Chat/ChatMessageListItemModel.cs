/*
 * Bindable chat message for a list, filled from a ChatMessageListResItem or left at defaults by
 * the parameterless constructor. The response constructor copies content and sender data, stores
 * the send time as UTC, copies reaction summaries into a new list and uses the participant
 * placeholder image when no photo URL is given. SelectedEmotion, Type, ReactionSummaries and
 * PhotoThumbnailUrl notify bound views on change; the other properties are plain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Facade.Public.Models.ChatMessage;
using BriroRex.Xamarin.Comm.Wrapper;
using Prism.Mvvm;
using Xamarin.Essentials;

namespace BriroRex.Xamarin.Comm.Models.Chat
{
    public class ChatMessageListItemModel : BindableBase
    {
        public ChatMessageListItemModel(ChatMessageListResItem resItem)
        {
            Id = resItem.Id;
            Content = resItem.Content;
            // UtcDateTime converts the response timestamp to UTC, so the formatted texts below
            // show UTC rather than local time.
            SentAt = resItem.SentAt.UtcDateTime;
            SenderName = resItem.SenderName;
            IsSender = resItem.IsSender;
            Type = resItem.Type;
            // ToList makes a separate list, and a null response collection stays null.
            ReactionSummaries = resItem.ReactionSummaries?.ToList();
            SelectedEmotion = resItem.Emotion;
            PhotoThumbnailUrl = resItem.PhotoThumbnailUrl;
            // A null or empty URL falls back to the participant placeholder.
            if (!String.IsNullOrEmpty(resItem.PhotoThumbnailUrl))
            {
                PhotoThumbnailUrl = resItem.PhotoThumbnailUrl;
            }
            else
            {
                PhotoThumbnailUrl = CommPreferencesWrapper.ParticipantPlaceholderIconThumbnailUrl;
            }
        }

        /// <summary>
        /// Leaves every property at its default: SentAt is DateTime.MinValue and PhotoThumbnailUrl
        /// is null, with no placeholder applied.
        /// </summary>
        public ChatMessageListItemModel()
        {
        }

        public Int32 Id { get; set; }
        public String Content { get; set; }
        public DateTime SentAt { get; set; }
        /// <summary>
        /// Each of these three getters returns SentAt.ToString() in the current culture, recomputed
        /// on every read; none raises a change notification when SentAt changes.
        /// </summary>
        public String SentAtDayFormatted { get { return SentAt.ToString(); } }
        public String SentAtTimeFormatted { get { return SentAt.ToString(); } }
        public String SentAtDayTimeFormatted { get { return SentAt.ToString(); } }
        public String SenderName { get; set; }
        public Boolean IsSender { get; set; }


        private Emotion? selectedEmotion;
        public Emotion? SelectedEmotion
        {
            get => selectedEmotion;
            set => SetProperty(ref selectedEmotion, value);
        }
        private ChatMessageType type;
        public ChatMessageType Type
        {
            get => type;
            set => SetProperty(ref type, value);
        }
        /// <summary>
        /// Adding or removing items in this list raises no notification; only assigning a different
        /// list does.
        /// </summary>
        private List<ChatMessageListResItem.ReactionSummaryDto> reactionSummaries;
        public List<ChatMessageListResItem.ReactionSummaryDto> ReactionSummaries
        {
            get => reactionSummaries;
            set => SetProperty(ref reactionSummaries, value);
        }

        private String photoThumbnailUrl;
        public String PhotoThumbnailUrl
        {
            get => photoThumbnailUrl;
            set => SetProperty(ref photoThumbnailUrl, value);
        }
    }
}
