// Stand-in for the app's backend: communication (inbox, activity feed, chat, feature proposals, mobile apps).
using System.Security.Cryptography;
using System.Text;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Facade.Public.Models.ActivityFeedEntry;
using BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage;
using BriroRex.Comm.Root.Facade.Public.Models.ChatChannel;
using BriroRex.Comm.Root.Facade.Public.Models.ChatChannelParticipant;
using BriroRex.Comm.Root.Facade.Public.Models.ChatMessage;
using BriroRex.Comm.Root.Facade.Public.Models.ChatMessageReaction;
using BriroRex.Comm.Root.Facade.Public.Models.ChatRoom;
using BriroRex.Comm.Root.Facade.Public.Models.FeatureProposal;
using BriroRex.Comm.Root.Facade.Public.Models.FeatureVote;
using BriroRex.Comm.Root.Facade.Public.Models.MobileApp;

namespace Server;

/// <summary>
/// AppInboxMessages, ActivityFeedEntries, ChatChannels, ChatChannelParticipants, ChatMessages,
/// ChatMessageReactions, ChatRooms, ChatConfigurations, FeatureProposals, FeatureVotes and MobileApps.
/// A chat message goes as a push to the other participants who have not muted the channel.
/// </summary>
public static class CommEndpoints
{
    private static readonly Dictionary<FeatureProposalStatus, string> StatusNames = new()
    {
        [FeatureProposalStatus.PendingReview] = "Čeka pregled", [FeatureProposalStatus.InConsideration] = "U razmatranju",
        [FeatureProposalStatus.InDevelopment] = "U razvoju", [FeatureProposalStatus.Completed] = "Završeno", [FeatureProposalStatus.Declined] = "Odbijeno"
    };

    private static readonly Dictionary<ChatEventType, string> EventTexts = new()
    {
        [ChatEventType.ChannelCreated] = "je otvorio/la kanal.", [ChatEventType.ParticipantInvited] = "je pozvan/a u sobu.",
        [ChatEventType.ParticipantJoined] = "se pridružio/la.", [ChatEventType.ParticipantLeft] = "je napustio/la sobu."
    };

    public static void Map(WebApplication app)
    {
        MapInbox(app);
        MapChannels(app);
        MapMessages(app);
        MapProposals(app);
    }

    private static void MapInbox(WebApplication app)
    {
        app.MapPost("/Api/AppInboxMessages/GetList", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<AppInboxMessageGetListReq>(c);
            var mine = Inbox(s, c, req.ClientAppIdentifier).ToList();
            return Api.Json(new AppInboxMessageGetListRes
            {
                ContentHash = Hash(mine.Select(m => $"{m.Id}:{m.ViewedAt:O}")),
                AppInboxMessages = mine.Select(m => new AppInboxMessageGetListRes.AppInboxMessage
                {
                    Id = m.Id, Title = m.Title, Body = m.Body, ViewedAt = m.ViewedAt, PagePrefix = m.PagePrefix,
                    PageIdentifier = m.PageIdentifier, VisibleFromFormatted = Api.DayTime(m.VisibleFrom)
                }).ToList()
            });
        });

        app.MapPost("/Api/AppInboxMessages/GetGrid", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<AppInboxMessageGridReq>(c);
            return Api.Json(Api.Grid(Inbox(s, c, req.ClientAppIdentifier), req, m => new AppInboxMessageGridResItem
            { Id = m.Id, Title = m.Title, ViewedAt = m.ViewedAt, VisibleFromFormatted = Api.DayTime(m.VisibleFrom) }));
        });

        app.MapPut("/Api/AppInboxMessages/GetDetails", async (HttpContext c, Store s) =>
        {
            var id = (await Api.Body<AppInboxMessageGetDetailsReq>(c)).Id;
            var m = Inbox(s, c, null).FirstOrDefault(x => x.Id == id);
            if (m == null) return Results.NotFound();
            // A PUT: the message handed out is viewed, as the app takes it (a message opened from a push).
            m.ViewedAt ??= DateTime.Now;
            return Api.Json(new AppInboxMessageGetDetailsRes
            {
                Id = m.Id, Title = m.Title, Body = m.Body, ViewedAt = m.ViewedAt, PagePrefix = m.PagePrefix,
                PageIdentifier = m.PageIdentifier, VisibleFromFormatted = Api.DayTime(m.VisibleFrom)
            });
        });

        app.MapPut("/Api/AppInboxMessages/SetViewedAt", async (HttpContext c, Store s) =>
        {
            var id = (await Api.Body<AppInboxMessageSetViewedAtReq>(c)).Id;
            var m = Inbox(s, c, null).FirstOrDefault(x => x.Id == id);
            if (m == null) return Results.NotFound();
            m.ViewedAt ??= DateTime.Now;
            return Api.Json(true);
        });

        app.MapGet("/Api/AppInboxMessages/GetUnreadCount", (HttpContext c, Store s) => Api.Json(new AppInboxMessageGetUnreadCountRes
        { Count = Inbox(s, c, Api.Query<AppInboxMessageGetUnreadCountReq>(c).ClientAppIdentifier).Count(m => m.ViewedAt == null) }));

        app.MapPost("/Api/ActivityFeedEntries/GetList", async (HttpContext c, Store s) =>
        {
            await Api.Body<ActivityFeedEntryGetListReq>(c);
            var mine = s.FeedEntries.Where(e => e.UserId == Api.Me(c).Id).OrderByDescending(e => e.Id).ToList();
            return Api.Json(new ActivityFeedEntryGetListRes
            {
                ContentHash = Hash(mine.Select(e => $"{e.Id}:{e.ActivityType}:{e.EntityId}")),
                ActivityFeedEntries = mine.Select(e => new ActivityFeedEntryGetListRes.ActivityFeedEntry { Id = e.Id, ActivityType = e.ActivityType, EntityId = e.EntityId }).ToList()
            });
        });

        app.MapGet("/Api/MobileApps/GetInfo", (HttpContext c, Store s) =>
        {
            var req = Api.Query<MobileAppGetInfoReq>(c);
            var m = s.MobileApps.FirstOrDefault(x => x.OperatingSystem == req.OperatingSystem && x.ClientAppIdentifier == (req.ClientAppIdentifier ?? req.MobileAppType));
            return m == null ? Results.NotFound() : Api.Json(new MobileAppGetInfoRes { Version = m.Version, DownloadUrl = m.DownloadUrl });
        });

        app.MapGet("/Api/MobileApps/GetConfiguration", (HttpContext c, Store s) =>
        {
            var req = Api.Query<MobileAppGetConfigurationReq>(c);
            var m = s.MobileApps.FirstOrDefault(x => x.OperatingSystem == req.OperatingSystem && x.ClientAppIdentifier == req.ClientAppIdentifier);
            return m == null ? Results.NotFound() : Api.Json(new MobileAppGetConfigurationRes
            { IconThumbnailUrl = m.IconThumbnailUrl, Styles = new List<MobileAppGetConfigurationRes.StyleDto>() });
        });
    }

    private static void MapChannels(WebApplication app)
    {
        app.MapGet("/Api/ChatConfigurations/GetDetails", (Store s) => Api.Json(s.ChatConfiguration));

        app.MapGet("/Api/ChatChannels/GetChannels", (HttpContext c, Store s) =>
        {
            var req = Api.Query<ChatChannelListReq>(c);
            var me = Api.Me(c);
            var channels = s.ChatChannels.Where(ch => Visible(ch, me) && (req.Type == null || ch.Type == req.Type) && Api.Has(Name(s, ch, me), req.SearchTerm))
                .OrderBy(ch => ch.Order ?? int.MaxValue).ThenByDescending(ch => Messages(s, ch).LastOrDefault()?.Id ?? 0);
            return Api.Json(channels.Take(req.NumberOfChannels > 0 ? req.NumberOfChannels : int.MaxValue).Select(ch =>
            {
                var last = Messages(s, ch).LastOrDefault();
                return new ChatChannelListResItem
                {
                    Id = ch.Id, Name = Name(s, ch, me), Type = ch.Type, TypeLocalized = TypeName(ch.Type), AccessType = ch.AccessType,
                    IsTaken = ch.Type == ChatType.Support && ch.Participants.Count > 1, HasNewMessages = Unread(s, ch, me),
                    IsParticipant = Member(ch, me) != null, Order = ch.Order, IconThumbnailUrl = ch.IconThumbnailUrl,
                    LastMessage = last == null ? null : new ChatChannelListResItem.Message { Preview = Preview(s, last), SentAtShortDayTimeFormatted = Api.DayTime(last.SentAt) }
                };
            }).ToList());
        });

        app.MapGet("/Api/ChatChannels/GetRoomDetails", (HttpContext c, Store s) =>
        {
            var me = Api.Me(c);
            var ch = Find(s, Api.Query<ChatChannelGetRoomDetailsReq>(c).Id, me, ChatType.Room);
            var p = ch == null ? null : Member(ch, me);
            return ch == null ? Results.NotFound() : Api.Json(new ChatChannelGetRoomDetailsRes
            {
                Id = ch.Id, Name = ch.Name, Description = ch.Description, AccessType = ch.AccessType, AccessTypeLocalized = AccessName(ch.AccessType),
                IsParticipant = p != null,
                Participant = p == null ? null : new ChatChannelGetRoomDetailsRes.ChannelParticipant { DisplayName = me.FullName, IsAdministrator = p.IsAdministrator, IsMuted = p.IsMuted }
            });
        });

        app.MapGet("/Api/ChatChannels/GetDirectDetails", (HttpContext c, Store s) =>
        {
            var me = Api.Me(c);
            var ch = Find(s, Api.Query<ChatChannelGetDirectDetailsReq>(c).Id, me, ChatType.Direct);
            if (ch == null) return Results.NotFound();
            var p = Member(ch, me);
            return Api.Json(new ChatChannelGetDirectDetailsRes
            {
                Id = ch.Id, Name = Name(s, ch, me),
                Participant = new ChatChannelGetDirectDetailsRes.ChannelParticipant { DisplayName = me.FullName, IsAdministrator = p.IsAdministrator, IsMuted = p.IsMuted }
            });
        });

        app.MapGet("/Api/ChatChannels/GetSupportDetails", (HttpContext c, Store s) =>
        {
            var me = Api.Me(c);
            var ch = Find(s, Api.Query<ChatChannelGetSupportDetailsReq>(c).Id, me, ChatType.Support);
            if (ch == null) return Results.NotFound();
            var p = Member(ch, me);
            return Api.Json(new ChatChannelGetSupportDetailsRes
            {
                Id = ch.Id, Name = ch.Name,
                Participant = new ChatChannelGetSupportDetailsRes.ChannelParticipant { DisplayName = me.FullName, IsAdministrator = p.IsAdministrator, IsMuted = p.IsMuted }
            });
        });

        app.MapGet("/Api/ChatChannels/GetDirect", (HttpContext c, Store s) =>
        {
            var me = Api.Me(c);
            var other = s.UserById(Api.Query<ChatChannelGetDirectReq>(c).IdentityId ?? 0);
            if (other == null || other == me) return Results.NotFound();
            var ch = s.ChatChannels.FirstOrDefault(x => x.Type == ChatType.Direct && Member(x, me) != null && Member(x, other) != null);
            if (ch == null)
            {
                s.ChatChannels.Add(ch = new Store.Channel { Id = Store.NextId(s.ChatChannels, x => x.Id), Type = ChatType.Direct });
                ch.Participants.AddRange(new[] { new Store.Participant { UserId = me.Id }, new Store.Participant { UserId = other.Id } });
                Event(s, ch, me, ChatEventType.ChannelCreated);
            }
            return Api.Json(new ChatChannelGetDirectRes { Id = ch.Id });
        });

        app.MapGet("/Api/ChatChannels/GetUnreadChannelsCount", (HttpContext c, Store s) => Api.Json(new ChatUnreadChannelsCountRes
        { UnreadChannelsCount = s.ChatChannels.Count(ch => Unread(s, ch, Api.Me(c))) }));

        app.MapGet("/Api/ChatChannelParticipants/GetList", (HttpContext c, Store s) =>
        {
            var ch = Find(s, Api.Query<ChatChannelParticipantListReq>(c).ChannelId, Api.Me(c), null);
            return ch == null ? Results.NotFound() : Api.Json(ch.Participants.Select(p => new ChatChannelParticipantListResItem
            { DisplayName = s.UserById(p.UserId)?.FullName, IsAdministrator = p.IsAdministrator, IsMuted = p.IsMuted, IsVisible = true }));
        });

        app.MapPut("/Api/ChatChannelParticipants/JoinRoom", async (HttpContext c, Store s) =>
        {
            var me = Api.Me(c);
            var ch = Find(s, (await Api.Body<ChatChannelParticipantJoinRoomReq>(c)).ChannelId, me, ChatType.Room);
            if (ch == null) return Results.NotFound();
            if (Member(ch, me) == null)
            {
                ch.Participants.Add(new Store.Participant { UserId = me.Id, LastReadMessageId = Messages(s, ch).LastOrDefault()?.Id ?? 0 });
                Event(s, ch, me, ChatEventType.ParticipantJoined);
            }
            return Api.Json(true);
        });

        app.MapPut("/Api/ChatChannelParticipants/LeaveRoom", async (HttpContext c, Store s) =>
        {
            var me = Api.Me(c);
            var ch = Find(s, (await Api.Body<ChatChannelParticipantLeaveRoomReq>(c)).ChannelId, me, ChatType.Room);
            if (ch == null || Member(ch, me) == null) return Results.NotFound();
            ch.Participants.Remove(Member(ch, me));
            Event(s, ch, me, ChatEventType.ParticipantLeft);
            return Api.Json(true);
        });

        app.MapGet("/Api/ChatChannelParticipants/GetSettingsUpdate", (HttpContext c, Store s) =>
        {
            var ch = Find(s, Api.Query<ChatChannelParticipantGetSettingsUpdateReq>(c).ChannelId, Api.Me(c), null);
            var p = ch == null ? null : Member(ch, Api.Me(c));
            return p == null ? Results.NotFound() : Api.Json(new ChatChannelParticipantGetSettingsUpdateRes { MuteNotificationsForChannel = p.MuteNotifications });
        });

        app.MapPut("/Api/ChatChannelParticipants/UpdateChannelSettings", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<ChatChannelParticipantUpdateSettingsReq>(c);
            if (req.MuteNotificationsForChannel == null) return Api.Bad(null, ("muteNotificationsForChannel", "Obavezno polje."));
            var ch = Find(s, req.ChannelId, Api.Me(c), null);
            var p = ch == null ? null : Member(ch, Api.Me(c));
            if (p == null) return Results.NotFound();
            p.MuteNotifications = req.MuteNotificationsForChannel.Value;
            return Api.Json(true);
        });

        app.MapPost("/Api/ChatRooms/Create", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<ChatRoomCreateReq>(c);
            var me = Api.Me(c);
            var errors = new List<(string, string)>();
            if (string.IsNullOrWhiteSpace(req.Name) || req.Name.Trim().Length is < 2 or > 100) errors.Add(("name", "Naziv ima od 2 do 100 znakova."));
            if (!string.IsNullOrEmpty(req.Description) && req.Description.Length is < 10 or > 2000) errors.Add(("description", "Opis ima od 10 do 2000 znakova."));
            if (req.AccessType == null) errors.Add(("accessType", "Odaberite vrstu pristupa."));
            if (errors.Count > 0) return Api.Bad(errors);
            var max = s.ChatConfiguration.MaxNumberOfRoomsPerUser;
            if (max != null && s.ChatChannels.Count(ch => ch.Type == ChatType.Room && Member(ch, me)?.IsAdministrator == true) >= max)
                return Api.Bad($"Možete imati najviše {max} soba.");
            var room = new Store.Channel
            {
                Id = Store.NextId(s.ChatChannels, x => x.Id), Type = ChatType.Room, Name = req.Name.Trim(), Description = req.Description, AccessType = req.AccessType,
                Participants = { new Store.Participant { UserId = me.Id, IsAdministrator = true } }
            };
            s.ChatChannels.Add(room);
            Event(s, room, me, ChatEventType.ChannelCreated);
            foreach (var invited in (req.RoomInvitations ?? Enumerable.Empty<ChatRoomCreateReq.RoomInvitation>()).Select(i => s.UserById(i.IdentityId ?? 0)).Where(u => u != null))
            {
                Event(s, room, invited, ChatEventType.ParticipantInvited);
                s.Push(invited.Id, room.Name, $"{me.FullName} vas poziva u sobu.");
            }
            return Api.Json(new ChatRoomCreateRes { Id = room.Id });
        });
    }

    private static void MapMessages(WebApplication app)
    {
        app.MapGet("/Api/ChatMessages/GetMessages", (HttpContext c, Store s) =>
        {
            var req = Api.Query<ChatMessageListReq>(c);
            var me = Api.Me(c);
            var ch = Find(s, req.ChannelId, me, null);
            if (ch == null) return Results.NotFound();
            var before = new[] { req.FirstReceivedMessageId, req.FirstReceivedEventId }.Where(x => x > 0).Min() ?? int.MaxValue;
            var page = Messages(s, ch).Where(m => m.Id < before).TakeLast(20).ToList();
            if (before == int.MaxValue) Read(s, ch, me);
            return Api.Json(page.Select(m => Item(s, m, me)).ToList());
        });

        app.MapPost("/Api/ChatMessages/GetNewMessages", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<ChatNewMessageListReq>(c);
            var me = Api.Me(c);
            var ch = Find(s, req.ChannelId, me, null);
            if (ch == null) return Results.NotFound();
            var after = new[] { req.LastReceivedMessageId, req.LastReceivedEventId }.Max() ?? 0;
            var fresh = Messages(s, ch).Where(m => m.Id > after).ToList();
            Read(s, ch, me);
            return Api.Json(fresh.Select(m => Item(s, m, me)).ToList());
        });

        app.MapPost("/Api/ChatMessages/Create", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<ChatMessageCreateReq>(c);
            var me = Api.Me(c);
            var errors = new List<(string, string)>();
            if (string.IsNullOrWhiteSpace(req.Content) || req.Content.Length > 512) errors.Add(("content", "Poruka ima od 1 do 512 znakova."));
            if (req.ChannelId == null) errors.Add(("channelId", "Obavezno polje."));
            if (errors.Count > 0) return Api.Bad(errors);
            var ch = Find(s, req.ChannelId, me, null);
            if (ch == null) return Results.NotFound();
            if (Member(ch, me) == null) return Api.Bad("Niste član ovog kanala.");
            var m = new Store.Message { Id = Store.NextId(s.ChatMessages, x => x.Id), ChannelId = ch.Id, UserId = me.Id, Content = req.Content.Trim(), SentAt = DateTimeOffset.Now, Type = ChatMessageType.ParticipantMessage };
            s.ChatMessages.Add(m);
            Read(s, ch, me);
            foreach (var p in ch.Participants.Where(p => p.UserId != me.Id && !p.MuteNotifications)) s.Push(p.UserId, Name(s, ch, s.UserById(p.UserId)), $"{me.FullName}: {m.Content}");
            return Api.Json(new ChatMessageCreateRes { Id = m.Id });
        });

        app.MapPut("/Api/ChatMessageReactions/Upsert", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<ChatMessageReactionUpsertReq>(c);
            if (req.Emotion == null) return Api.Bad(null, ("emotion", "Obavezno polje."));
            var me = Api.Me(c);
            var m = s.ChatMessages.FirstOrDefault(x => x.Id == req.ChatMessageId && x.Type == ChatMessageType.ParticipantMessage);
            if (m == null || Find(s, m.ChannelId, me, null) == null) return Results.NotFound();
            m.Reactions[me.Id] = req.Emotion.Value;
            return Api.Json(Summaries(m).Select(r => new ChatMessageReactionUpsertResItem { Emotion = r.Emotion, Count = r.Count }).ToList());
        });
    }

    private static void MapProposals(WebApplication app)
    {
        app.MapPost("/Api/FeatureProposals/GetGrid", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<FeatureProposalGridReq>(c);
            var me = Api.Me(c);
            var statuses = req.SearchByStatuses?.ToList();
            var list = s.FeatureProposals.Where(p => p.ClientAppIdentifier == req.ClientAppIdentifier && (!req.ShowPersonalOnly || p.UserId == me.Id)
                && (statuses == null || statuses.Count == 0 || statuses.Contains(p.Status)) && (Api.Has(p.Title, req.SearchByTerm) || Api.Has(p.Description, req.SearchByTerm)));
            list = req.ShowPopularOnly ? list.OrderByDescending(p => Votes(s, p)).ThenByDescending(p => p.Created) : list.OrderByDescending(p => p.Created);
            return Api.Json(Api.Grid(list, req, p => new FeatureProposalGridResItem
            { Id = p.Id, Title = p.Title, CreatedFormatted = Api.Date(p.Created), StatusLocalized = StatusNames[p.Status], VotesCount = Votes(s, p), Status = p.Status }));
        });

        app.MapGet("/Api/FeatureProposals/GetDetails", (HttpContext c, Store s) =>
        {
            var req = Api.Query<FeatureProposalGetDetailsReq>(c);
            var p = s.FeatureProposals.FirstOrDefault(x => x.Id == req.Id && (req.ClientAppIdentifier == null || x.ClientAppIdentifier == req.ClientAppIdentifier));
            return p == null ? Results.NotFound() : Api.Json(new FeatureProposalGetDetailsRes
            {
                Id = p.Id, Title = p.Title, Description = p.Description, CreatedFormatted = Api.Date(p.Created), StatusLocalized = StatusNames[p.Status],
                VotesCount = Votes(s, p), FeatureVoteId = s.FeatureVotes.FirstOrDefault(v => v.ProposalId == p.Id && v.UserId == Api.Me(c).Id)?.Id,
                Status = p.Status, DeclineExplanation = p.DeclineExplanation, IsVotingAllowed = VotingAllowed(p)
            });
        });

        app.MapPost("/Api/FeatureProposals/Create", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<FeatureProposalCreateReq>(c);
            var errors = new List<(string, string)>();
            if (string.IsNullOrWhiteSpace(req.Title) || req.Title.Length > 100) errors.Add(("title", "Naslov je obavezan (najviše 100 znakova)."));
            if (string.IsNullOrWhiteSpace(req.Description) || req.Description.Length > 2000) errors.Add(("description", "Opis je obavezan (najviše 2000 znakova)."));
            if (string.IsNullOrWhiteSpace(req.ClientAppIdentifier)) errors.Add(("clientAppIdentifier", "Obavezno polje."));
            if (errors.Count > 0) return Api.Bad(errors);
            var p = new Store.Proposal
            {
                Id = Store.NextId(s.FeatureProposals, x => x.Id), UserId = Api.Me(c).Id, ClientAppIdentifier = req.ClientAppIdentifier,
                Title = req.Title.Trim(), Description = req.Description.Trim(), Created = DateTimeOffset.Now, Status = FeatureProposalStatus.PendingReview
            };
            s.FeatureProposals.Add(p);
            s.Sent.Add(new("mail", "admin@welvelin.example", "Novi prijedlog: " + p.Title, $"{Api.Me(c).FullName}: {p.Description}"));
            return Api.Json(new FeatureProposalCreateRes { Id = p.Id });
        });

        app.MapPost("/Api/FeatureVotes/Create", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<FeatureVoteCreateReq>(c);
            var p = s.FeatureProposals.FirstOrDefault(x => x.Id == req.FeatureProposalId);
            if (p == null) return Results.NotFound();
            if (!VotingAllowed(p)) return Api.Bad("Glasanje za ovaj prijedlog nije moguće.");
            if (s.FeatureVotes.Any(v => v.ProposalId == p.Id && v.UserId == Api.Me(c).Id)) return Api.Bad("Već ste glasali za ovaj prijedlog.");
            var vote = new Store.Vote { Id = Store.NextId(s.FeatureVotes, x => x.Id), ProposalId = p.Id, UserId = Api.Me(c).Id };
            s.FeatureVotes.Add(vote);
            return Api.Json(new FeatureVoteCreateRes { Id = vote.Id });
        });

        app.MapDelete("/Api/FeatureVotes/Delete", (HttpContext c, Store s) =>
        {
            var vote = s.FeatureVotes.FirstOrDefault(v => v.Id == Api.Query<FeatureVoteDeleteReq>(c).Id && v.UserId == Api.Me(c).Id);
            if (vote == null) return Results.NotFound();
            s.FeatureVotes.Remove(vote);
            return Api.Json(true);
        });
    }

    private static IEnumerable<Store.InboxMessage> Inbox(Store s, HttpContext c, string clientApp) =>
        s.InboxMessages.Where(m => m.UserId == Api.Me(c).Id && m.VisibleFrom <= DateTimeOffset.Now && (clientApp == null || m.ClientAppIdentifier == clientApp))
            .OrderByDescending(m => m.VisibleFrom);

    private static string Hash(IEnumerable<string> parts) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(string.Join(";", parts))));

    private static Store.Participant Member(Store.Channel ch, Store.User u) => ch.Participants.FirstOrDefault(p => p.UserId == u.Id);

    /// <summary>Members see their channels; everyone sees the public rooms.</summary>
    private static bool Visible(Store.Channel ch, Store.User u) =>
        Member(ch, u) != null || (ch.Type == ChatType.Room && ch.AccessType == ChatRoomAccessType.Public);

    private static Store.Channel Find(Store s, int? id, Store.User u, ChatType? type) =>
        s.ChatChannels.FirstOrDefault(ch => ch.Id == id && (type == null || ch.Type == type) && Visible(ch, u));

    private static IEnumerable<Store.Message> Messages(Store s, Store.Channel ch) => s.ChatMessages.Where(m => m.ChannelId == ch.Id).OrderBy(m => m.Id);

    /// <summary>A direct channel is named after the other participant.</summary>
    private static string Name(Store s, Store.Channel ch, Store.User me) => ch.Type == ChatType.Direct
        ? s.UserById(ch.Participants.FirstOrDefault(p => p.UserId != me.Id)?.UserId ?? 0)?.FullName : ch.Name;

    private static bool Unread(Store s, Store.Channel ch, Store.User me)
    {
        var p = Member(ch, me);
        return p != null && Messages(s, ch).Any(m => m.Id > p.LastReadMessageId && m.UserId != me.Id && m.Type == ChatMessageType.ParticipantMessage);
    }

    private static void Read(Store s, Store.Channel ch, Store.User me)
    {
        var p = Member(ch, me);
        if (p != null) p.LastReadMessageId = Messages(s, ch).LastOrDefault()?.Id ?? 0;
    }

    private static void Event(Store s, Store.Channel ch, Store.User who, ChatEventType type) => s.ChatMessages.Add(new Store.Message
    {
        Id = Store.NextId(s.ChatMessages, x => x.Id), ChannelId = ch.Id, UserId = who.Id, SentAt = DateTimeOffset.Now,
        Type = ChatMessageType.EventMessage, EventType = type
    });

    private static string Preview(Store s, Store.Message m) => m.Type == ChatMessageType.EventMessage
        ? $"{s.UserById(m.UserId)?.FullName} {EventTexts.GetValueOrDefault(m.EventType ?? 0, "")}" : m.Content.Length > 60 ? m.Content[..60] + "…" : m.Content;

    private static IEnumerable<(Emotion Emotion, int Count)> Summaries(Store.Message m) =>
        m.Reactions.Values.GroupBy(e => e).OrderBy(g => g.Key).Select(g => (g.Key, g.Count()));

    private static ChatMessageListResItem Item(Store s, Store.Message m, Store.User me)
    {
        var sender = s.UserById(m.UserId);
        return new ChatMessageListResItem
        {
            Id = m.Id, IdentityId = m.UserId, Content = m.Type == ChatMessageType.EventMessage ? Preview(s, m) : m.Content, SentAt = m.SentAt,
            SentAtDayFormatted = Api.Date(m.SentAt), SentAtTimeFormatted = m.SentAt.ToString("HH:mm"), SentAtDayTimeFormatted = Api.DayTime(m.SentAt),
            SenderName = sender?.FullName, IsSender = m.UserId == me.Id, Type = m.Type, EventType = m.EventType, LocaleId = 1,
            Emotion = m.Reactions.TryGetValue(me.Id, out var mine) ? mine : null,
            ReactionSummaries = Summaries(m).Select(r => new ChatMessageListResItem.ReactionSummaryDto { Emotion = r.Emotion, Count = r.Count }).ToList()
        };
    }

    private static int Votes(Store s, Store.Proposal p) => s.FeatureVotes.Count(v => v.ProposalId == p.Id);

    private static bool VotingAllowed(Store.Proposal p) => p.Status is FeatureProposalStatus.PendingReview or FeatureProposalStatus.InConsideration;

    private static string TypeName(ChatType type) => type switch { ChatType.Support => "Podrška", ChatType.Direct => "Direktni razgovor", _ => "Soba" };

    private static string AccessName(ChatRoomAccessType? type) => type == ChatRoomAccessType.Private ? "Privatna" : "Javna";
}
