/*
 * Holds one inbox message as a bindable list item, so each property setter goes through Prism's
 * SetProperty and notifies bound views when the value changes. Two constructors copy fields from
 * server response items. The grid item has no body, so Body stays null on that path. The empty
 * constructor lets callers fill the item with an object initializer, as the repository does when
 * mapping stored rows.
 */
using BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage;
using Prism.Mvvm;

namespace BriroRex.Xamarin.Comm.Models {
    public class AppInboxMessageListItemModel : BindableBase {
        int id;
        string title;
        string sentAt;
        bool seenByUser;
        string body;

        public AppInboxMessageListItemModel(
            AppInboxMessageGridResItem appInboxMessageGridResItem) {
            Id = appInboxMessageGridResItem.Id;
            Title = appInboxMessageGridResItem.Title;
            SentAt = appInboxMessageGridResItem.VisibleFromFormatted;
            // SeenByUser is set only when ViewedAt has a value, so a message never viewed keeps
            // the default false.
            if (appInboxMessageGridResItem.ViewedAt.HasValue) {
                SeenByUser = true;
            }
        }

        public AppInboxMessageListItemModel(AppInboxMessageGetListRes.AppInboxMessage appInboxMessage) {
            Id = appInboxMessage.Id;
            Title = appInboxMessage.Title;
            SentAt = appInboxMessage.VisibleFromFormatted;
            Body = appInboxMessage.Body;
            // The same rule applies here: a missing ViewedAt leaves SeenByUser false.
            if (appInboxMessage.ViewedAt.HasValue) {
                SeenByUser = true;
            }
        }

        public AppInboxMessageListItemModel() {
        }

        public int Id {
            get => id;
            set => SetProperty(ref id, value);
        }

        public string Title {
            get => title;
            set => SetProperty(ref title, value);
        }

        public string SentAt {
            get => sentAt;
            set => SetProperty(ref sentAt, value);
        }

        public bool SeenByUser {
            get => seenByUser;
            set => SetProperty(ref seenByUser, value);
        }

        public string Body {
            get => body;
            set => SetProperty(ref body, value);
        }
    }
}
