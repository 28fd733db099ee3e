/*
 * Shows one app inbox message as a feed card and opens its details when tapped. Setting EntityId
 * loads the message, first from the local repository and, if it is not found there, from the
 * service. The result fills the title, a shortened body, the icon and the sent-time label. A tap
 * publishes a FeedEntryOpenDetailsEvent with the message id and a target page name through the
 * injected event aggregator, so subscribers do the navigation.
 */
namespace BriroRex.Xamarin.Comm.ContentViews
{
    using System;
    using BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage;
    using BriroRex.Xamarin.Comm.Events;
    using Facade;
    using Facade.Repositories;
    using Models;
    using Models.FeedEntryNavigationModel;
    using Prism.Events;
    using Prism.Navigation;
    using Wrapper;
    using global::Xamarin.Forms;
    using global::Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppInboxMessageFeedEntry : ContentView
    {
        private readonly IAppInboxMessageRepository _appInboxMessageRepository;
        private readonly IAppInboxMessageService _appInboxMessageService;
        private readonly IEventAggregator _eventAggregator;

        public AppInboxMessageFeedEntry(IAppInboxMessageRepository appInboxMessageRepository,
                                        IAppInboxMessageService appInboxMessageService,
                                        IEventAggregator eventAggregator)
        {
            _appInboxMessageRepository = appInboxMessageRepository;
            _appInboxMessageService = appInboxMessageService;
            _eventAggregator = eventAggregator;

            InitializeComponent();
        }

        /// <summary>
        /// The default is 0, and the changed callback fires only when the value actually changes,
        /// so setting 0 on a new control starts no load.
        /// </summary>
        public static readonly BindableProperty EntityIdProperty =
            BindableProperty.Create(nameof(EntityId), typeof(int), typeof(AppInboxMessageFeedEntry), 0, BindingMode.OneWay, null, EntityIdPropertyChanged);
        public int EntityId
        {
            get => (int)GetValue(EntityIdProperty);
            set => SetValue(EntityIdProperty, value);
        }

        private static async void EntityIdPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (AppInboxMessageFeedEntry)bindable;
            AppInboxMessageGetDetailsRes response = await control._appInboxMessageRepository.GetDetailsAsync((int)newValue);

            if (response == null)
            {
                // Not in local DB. Try to get from server
                try
                {
                    // Any server error is swallowed, so response stays null and the labels keep
                    // whatever text they already had.
                    response = await control._appInboxMessageService.GetDetailsAsync(new AppInboxMessageGetDetailsReq { Id = (int)newValue });
                }
                catch { }
            }

            if (response != null)
            {
                control.titleLabel.Text = response.Title;
                control.bodyLabel.Text = response.Body;
                // A null or empty body hides the label rather than leaving a blank line in the
                // card.
                if (string.IsNullOrEmpty(control.bodyLabel.Text))
                {
                    control.bodyLabel.IsVisible = false;
                }
                else
                {
                    // A 200-character body is shown as its first 130 characters plus "...", 133 in
                    // all, while a body of exactly 130 is kept whole.
                    if (response.Body.Length > 130)
                    {
                        control.bodyLabel.Text = control.bodyLabel.Text.Substring(0, 130) + "...";
                    }
                }
                // The icon comes from a shared preference, so every entry shows the same image
                // whatever the message.
                control.thumbnailIconImage.Source = ImageSource.FromUri(new Uri(CommPreferencesWrapper.MobileAppIcon));
                control.sentAtLabel.Text = response.VisibleFromFormatted;
            }
        }

        void ItemTapped(object sender, EventArgs e)
        {
            // If there is no aggregator, a tap does nothing.
            if (_eventAggregator != null)
            {
                var parameters = new NavigationParameters();
                // The model carries only the id of the tapped message.
                parameters.Add("Model", new AppInboxMessageListItemModel { Id = this.EntityId });

                var payload = new FeedEntryNavigationModel()
                {
                    NavigationParameter = parameters,
                    Name = "AppInboxMessageDetailsPage"
                };
                _eventAggregator.GetEvent<FeedEntryOpenDetailsEvent>().Publish(payload);
            }
        }
    }
}
