/*
 * View model for one chat channel row, built from a ChatChannelListResItem by copying its fields
 * and choosing an icon. When the response has no icon URL, the placeholder comes from
 * CommPreferencesWrapper according to the channel type. Only IconThumbnailUrl and IsParticipant
 * raise change notifications, so they are the only values a bound view sees update after
 * construction.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Facade.Public.Models.ChatChannel;
using BriroRex.Xamarin.Comm.Wrapper;
using Prism.Mvvm;
using System;

namespace BriroRex.Xamarin.Comm.Models.Chat
{
    public class ChatChannelListItem : BindableBase
    {
        public ChatChannelListItem(ChatChannelListResItem resItem)
        {
            AccessType = resItem.AccessType;
            HasNewMessages = resItem.HasNewMessages;
            Id = resItem.Id;
            IsParticipantOnline = resItem.IsParticipantOnline;
            IsTaken = resItem.IsTaken;
            // LastMessage is always a new object, even when the response has none; in that case
            // Preview and SentAtShortDayTimeFormatted are both null.
            LastMessage = new Message
            {
                Preview = resItem.LastMessage?.Preview,
                SentAtShortDayTimeFormatted = resItem.LastMessage?.SentAtShortDayTimeFormatted
            };
            Name = resItem.Name;
            // The icon switch below reads this Type property, not resItem.Type, so Type must be
            // assigned before it.
            Type = resItem.Type;
            Order = resItem.Order;

            if (!String.IsNullOrEmpty(resItem.IconThumbnailUrl))
            {
                IconThumbnailUrl = resItem.IconThumbnailUrl;
            }
            else
            {
                // Example: a Direct channel with an empty icon URL gets the participant
                // placeholder, and a Room gets the channel placeholder; any other type leaves
                // IconThumbnailUrl null.
                switch (Type)
                {
                    case ChatType.Direct:
                        IconThumbnailUrl = CommPreferencesWrapper.ParticipantPlaceholderIconThumbnailUrl;
                        break;
                    case ChatType.Room:
                        IconThumbnailUrl = CommPreferencesWrapper.ChannelPlaceholderIconThumbnailUrl;
                        break;
                }
            }

            IsParticipant = resItem.IsParticipant;
        }

        public Int32 Id { get; set; }
        public String Name { get; set; }
        public ChatType Type { get; set; }
        public ChatRoomAccessType? AccessType { get; set; }
        public Boolean IsTaken { get; set; }
        public Boolean HasNewMessages { get; set; }
        public Boolean IsParticipantOnline { get; set; }
        public Message LastMessage { get; set; }
        public Int32? Order { get; set; }

        private String iconThumbnailUrl;
        public String IconThumbnailUrl { get => iconThumbnailUrl; set => SetProperty(ref iconThumbnailUrl, value); }

        private Boolean isParticipant;
        public Boolean IsParticipant { get => isParticipant; set => SetProperty(ref isParticipant, value); }

        /// <summary>
        /// Holds only the two display strings taken from the response's last message.
        /// </summary>
        public class Message
        {
            public String Preview { get; set; }
            public String SentAtShortDayTimeFormatted { get; set; }
        }
    }
}
