// Stand-in for the app's backend: the data it serves, held in memory and loaded at start from data.json.
using System.Text.Json;
using System.Text.Json.Serialization;
using BriroRex.Cms.Facade.Public.Models.Document;
using BriroRex.Cms.Facade.Public.Models.Faq;
using BriroRex.Cms.Facade.Public.Models.News;
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Comm.Root.Facade.Public.Models.ChatConfiguration;
using BriroRex.Comm.Root.Facade.Public.Models.Survey;
using BriroRex.I18n.Facade.Public.Models.City;
using WELVELIN.Public.Facade.Models.BranchOffice;
using WELVELIN.Public.Facade.Models.CashbackTransaction;
using WELVELIN.Public.Facade.Models.Games;
using WELVELIN.Public.Facade.Models.ProductCategory;
using WELVELIN.Common.Core.Abstractions.Enumerations;

namespace Server;

/// <summary>
/// Everything the backend knows: users, catalogue, loyalty, CMS and communication data, and the
/// mails and pushes it would have sent (kept in <see cref="Sent"/> instead of being sent).
/// </summary>
public class Store
{
    public List<User> Users { get; set; } = new();
    public List<PremiumCard> PremiumCards { get; set; } = new();
    public List<ProductCategorySelectResItem> Categories { get; set; } = new();
    public List<CitySelectResItem> Cities { get; set; } = new();
    public List<Product> Products { get; set; } = new();
    public List<BranchOffice> BranchOffices { get; set; } = new();
    public List<Game> Games { get; set; } = new();
    public List<GiftCampaign> GiftCampaigns { get; set; } = new();
    public List<Gift> Gifts { get; set; } = new();
    public List<CashbackProgram> CashbackPrograms { get; set; } = new();
    public List<Balance> CashbackBalances { get; set; } = new();
    public List<Transaction> CashbackTransactions { get; set; } = new();
    public List<Grant> CashbackGrants { get; set; } = new();
    public List<NewsListResItem> News { get; set; } = new();
    public List<FaqListResItem> Faqs { get; set; } = new();
    public List<DocumentListResItem> Documents { get; set; } = new();
    public List<Survey> Surveys { get; set; } = new();
    public List<InboxMessage> InboxMessages { get; set; } = new();
    public List<FeedEntry> FeedEntries { get; set; } = new();
    public List<Channel> ChatChannels { get; set; } = new();
    public List<Message> ChatMessages { get; set; } = new();
    public List<Proposal> FeatureProposals { get; set; } = new();
    public List<Vote> FeatureVotes { get; set; } = new();
    public List<MobileApp> MobileApps { get; set; } = new();
    public List<AppUsage> MobileAppUsages { get; set; } = new();
    public ChatConfigurationGetDetailsRes ChatConfiguration { get; set; } = new();
    public string FeedbackCoverImageUrl { get; set; }
    /// <summary>Last change of the news and of the FAQ, for If-Modified-Since.</summary>
    public DateTimeOffset NewsChanged { get; set; }
    public DateTimeOffset FaqsChanged { get; set; }
    /// <summary>Mails and pushes the backend would have sent.</summary>
    [JsonIgnore]
    public List<Outgoing> Sent { get; } = new();

    public static Store Load(string path)
    {
        var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, Converters = { new JsonStringEnumConverter() } };
        return JsonSerializer.Deserialize<Store>(File.ReadAllText(path), options);
    }

    /// <summary>The next free id of a list.</summary>
    public static int NextId<T>(IEnumerable<T> items, Func<T, int> id) => items.Select(id).DefaultIfEmpty().Max() + 1;

    public User UserById(int id) => Users.FirstOrDefault(u => u.Id == id);

    /// <summary>Keeps the push a user's registered devices would get.</summary>
    public void Push(int userId, string title, string body)
    {
        foreach (var usage in MobileAppUsages.Where(u => u.UserId == userId && u.Active && !string.IsNullOrEmpty(u.FcmRegistrationToken)))
            Sent.Add(new Outgoing("push", usage.FcmRegistrationToken, title, body));
    }

    public class User
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        /// <summary>False for someone who signed in but never registered as a member.</summary>
        public bool Registered { get; set; }
        /// <summary>Outside sign-in providers (authentication schemes) linked to this user.</summary>
        public List<string> ExternalSchemes { get; set; } = new();
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }
        public int? CityId { get; set; }
        public string ZipCode { get; set; }
        public string PlaceName { get; set; }
        public string StreetName { get; set; }
        public string HouseNumber { get; set; }
        public BriroRex.Core.Abstractions.Enumerations.Gender? Gender { get; set; }
        public DateTimeOffset? DateOfBirth { get; set; }
        public string Hobby { get; set; }
        public int? BranchOfficeId { get; set; }
        /// <summary>Barcode of the claimed premium card; null while the user has none.</summary>
        public string CardBarcode { get; set; }
        public string VirtualCardNumber { get; set; }
        public List<int> Favorites { get; set; } = new();
        public DateTimeOffset? TransferredValidUntil { get; set; }
        public string FullName => $"{FirstName} {LastName}".Trim();
    }

    public class PremiumCard
    {
        public string Barcode { get; set; }
        public string Token { get; set; }
        public int? ClaimedBy { get; set; }
    }

    public class Product
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string Description { get; set; }
        public int CategoryId { get; set; }
        public decimal RegularPrice { get; set; }
        public decimal PromotionalPrice { get; set; }
        public decimal? CashbackAmount { get; set; }
        /// <summary>The promotional price less the cashback, as the app's offers list works it out.</summary>
        public decimal PremiumPrice => PromotionalPrice - (CashbackAmount ?? 0);
        public string ThumbnailImageUrl { get; set; }
        public string CoverImageUrl { get; set; }
        public string RelativeUrl { get; set; }
        public DateTimeOffset? ValidUntil { get; set; }
    }

    public class BranchOffice
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string CoverImageUrl { get; set; }
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
        public string Address { get; set; }
        public string PhoneNumber { get; set; }
        public int? OpenFromHour { get; set; }
        public int? OpenFromMinutes { get; set; }
        public int? OpenUntilHour { get; set; }
        public int? OpenUntilMinutes { get; set; }
        public string VatNumber { get; set; }
        public string TaxNumber { get; set; }
        public string FormattedUrl { get; set; }
        public List<BranchOfficeDetailsRes.Attribute> Attributes { get; set; } = new();
    }

    public class Game
    {
        public int Id { get; set; }
        public GameType Type { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string CoverImageUrl { get; set; }
        public string RulesUrl { get; set; }
        public DateTimeOffset StartsAt { get; set; }
        public DateTimeOffset EndsAt { get; set; }
        /// <summary>Purchases' game amount per step of the multiplier; null for a game not played by purchases.</summary>
        public decimal? Ratio { get; set; }
        public List<GameDetailsRes.GameRound> Rounds { get; set; } = new();
    }

    public class GiftCampaign
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string CoverImageUrl { get; set; }
        public string TakeoverInstructions { get; set; }
        public string GiftTypeName { get; set; }
        public string GiftTypeDescription { get; set; }
        public string GiftTypeCoverImageUrl { get; set; }
        public decimal Quantity { get; set; }
        public DateTimeOffset ActiveFrom { get; set; }
        public DateTimeOffset ActiveUntil { get; set; }
    }

    public class Gift
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int CampaignId { get; set; }
        public GiftStatus Status { get; set; }
        public Guid? Uid { get; set; }
        public DateTimeOffset? ValidUntil { get; set; }
        public DateTimeOffset? Opened { get; set; }
        public DateTimeOffset? Claimed { get; set; }
        /// <summary>Set once the user has had the gift list.</summary>
        public bool Seen { get; set; }
    }

    public class CashbackProgram
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal CashbackPercentage { get; set; }
    }

    public class Balance
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int ProgramId { get; set; }
        public decimal Amount { get; set; }
        public decimal TransferredAmount { get; set; }
        public decimal RemainingTransferredAmount { get; set; }
        public DateTimeOffset Created { get; set; }
        public DateTimeOffset? LastUpdated { get; set; }
    }

    public class Transaction
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int BranchOfficeId { get; set; }
        public DateTimeOffset TimeStamp { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal? GainedCashbackAmount { get; set; }
        public decimal? SpentCashbackAmount { get; set; }
        public decimal? GainedGameAmount { get; set; }
        public List<CashbackTransactionGetDetailsRes.LineItem> LineItems { get; set; } = new();
    }

    public class Grant
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }
        public DateTimeOffset ValidFrom { get; set; }
        public DateTimeOffset? ValidUntil { get; set; }
    }

    public class Survey
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string IntroductoryText { get; set; }
        public string AppreciationText { get; set; }
        public DateTimeOffset ValidFrom { get; set; }
        public DateTimeOffset? ValidUntil { get; set; }
        public List<SurveyGetCompleteRes.QuestionGroup> QuestionGroups { get; set; } = new();
        /// <summary>Submitted answers, one entry per user who completed the survey.</summary>
        public List<Completion> Completions { get; set; } = new();
    }

    public class Completion
    {
        public int UserId { get; set; }
        public DateTimeOffset Completed { get; set; }
        public string Answers { get; set; }
    }

    public class InboxMessage
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string ClientAppIdentifier { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
        public string PagePrefix { get; set; }
        public int? PageIdentifier { get; set; }
        public DateTimeOffset VisibleFrom { get; set; }
        public DateTime? ViewedAt { get; set; }
    }

    public class FeedEntry
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string ActivityType { get; set; }
        public int EntityId { get; set; }
    }

    public class Channel
    {
        public int Id { get; set; }
        public ChatType Type { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public ChatRoomAccessType? AccessType { get; set; }
        public string IconThumbnailUrl { get; set; }
        public int? Order { get; set; }
        public List<Participant> Participants { get; set; } = new();
    }

    public class Participant
    {
        public int UserId { get; set; }
        public bool IsAdministrator { get; set; }
        public bool IsMuted { get; set; }
        public bool MuteNotifications { get; set; }
        public int LastReadMessageId { get; set; }
    }

    public class Message
    {
        public int Id { get; set; }
        public int ChannelId { get; set; }
        public int UserId { get; set; }
        public string Content { get; set; }
        public DateTimeOffset SentAt { get; set; }
        public ChatMessageType Type { get; set; }
        public ChatEventType? EventType { get; set; }
        /// <summary>Emotion per user id.</summary>
        public Dictionary<int, Emotion> Reactions { get; set; } = new();
    }

    public class Proposal
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string ClientAppIdentifier { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public DateTimeOffset Created { get; set; }
        public FeatureProposalStatus Status { get; set; }
        public string DeclineExplanation { get; set; }
    }

    public class Vote
    {
        public int Id { get; set; }
        public int ProposalId { get; set; }
        public int UserId { get; set; }
    }

    public class MobileApp
    {
        public MobileOperatingSystem OperatingSystem { get; set; }
        public string ClientAppIdentifier { get; set; }
        public string Version { get; set; }
        public string DownloadUrl { get; set; }
        public string IconThumbnailUrl { get; set; }
    }

    public class AppUsage
    {
        public Guid Identifier { get; set; }
        public int UserId { get; set; }
        public MobileOperatingSystem? OperatingSystem { get; set; }
        public string ClientAppIdentifier { get; set; }
        public string FcmRegistrationToken { get; set; }
        public bool Active { get; set; }
    }

    /// <summary>A mail or push the backend would have sent.</summary>
    public record Outgoing(string Kind, string To, string Subject, string Body);
}
