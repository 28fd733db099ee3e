// Stand-in for the app's backend: the loyalty programme (profile, card, catalogue, gifts, games, cashback).
using System.Text.RegularExpressions;
using BriroRex.Core.Abstractions.Enumerations;
using WELVELIN.Common.Core.Abstractions.Enumerations;
using WELVELIN.Public.Facade.Models.BranchOffice;
using WELVELIN.Public.Facade.Models.CasbackBalance;
using WELVELIN.Public.Facade.Models.CashbackGrant;
using WELVELIN.Public.Facade.Models.CashbackProgram;
using WELVELIN.Public.Facade.Models.CashbackTransaction;
using WELVELIN.Public.Facade.Models.CatalogueOffer;
using WELVELIN.Public.Facade.Models.Favorite;
using WELVELIN.Public.Facade.Models.Games;
using WELVELIN.Public.Facade.Models.Gift;
using WELVELIN.Public.Facade.Models.GiftCampaign;
using WELVELIN.Public.Facade.Models.LoyaltyConfiguration;
using WELVELIN.Public.Facade.Models.Profile;

namespace Server;

/// <summary>
/// Profiles, CatalogueOffers, ProductCategories, Favorites, BranchOffices, Games, Gifts,
/// GiftCampaigns, CashbackBalances/Programs/Transactions/Grants, Cities and LoyaltyConfigurations,
/// each answered for the signed-in user.
/// </summary>
public static class LoyaltyEndpoints
{
    public static void Map(WebApplication app)
    {
        MapProfile(app);
        MapCatalogue(app);
        MapGifts(app);
        MapCashback(app);
    }

    private static void MapProfile(WebApplication app)
    {
        app.MapGet("/Api/Profiles/GetCashbackBalance", (HttpContext c, Store s) =>
        {
            var mine = s.CashbackBalances.Where(b => b.UserId == Api.Me(c).Id).ToList();
            decimal amount = mine.Sum(b => b.Amount), remaining = mine.Sum(b => b.RemainingTransferredAmount);
            return Api.Json(new ProfileCashbackBalanceRes
            {
                CashbackBalance = amount, CashbackBalanceFormatted = Api.Money(amount),
                RemainingTransferedCashbackBalance = remaining, RemainingTransferedCashbackBalanceFormatted = Api.Money(remaining),
                TransferedCashbackValidUntil = Api.Date(Api.Me(c).TransferredValidUntil)
            });
        });

        app.MapGet("/Api/Profiles/GetVirtualCardNumber", (HttpContext c) => Api.Me(c).VirtualCardNumber == null
            ? Results.NotFound()
            : Api.Json(new ProfileGetVirtualCardNumberRes { VirtualCardNumber = Api.Me(c).VirtualCardNumber }));

        app.MapGet("/Api/Profiles/GetUpdate", (HttpContext c) =>
        {
            var u = Api.Me(c);
            return Api.Json(new ProfileGetUpdateRes
            {
                Id = u.Id, EmailAddress = u.Email, FirstName = u.FirstName, LastName = u.LastName, StreetName = u.StreetName,
                HouseNumber = u.HouseNumber, PhoneNumber = u.PhoneNumber, CityId = u.CityId, ZipCode = u.ZipCode,
                PlaceName = u.PlaceName, Gender = u.Gender, DateOfBirth = u.DateOfBirth, Hobby = u.Hobby,
                CompletionStatus = Completion(u), CompletionPercentage = Math.Round(100m * Filled(u) / 9)
            });
        });

        app.MapPut("/Api/Profiles/Update", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<ProfileUpdateReq>(c);
            var errors = new List<(string, string)>();
            Check(errors, "firstName", req.FirstName, 50, null, "Ime je obavezno.");
            Check(errors, "lastName", req.LastName, 50, null, "Prezime je obavezno.");
            Check(errors, "phoneNumber", req.PhoneNumber, 20, @"^\+?[0-9 /-]{6,20}$", "Broj telefona je obavezan i smije sadržavati samo brojeve.");
            if (req.CityId == null || s.Cities.All(x => x.Id != req.CityId)) errors.Add(("cityId", "Odaberite grad."));
            if (!string.IsNullOrEmpty(req.ZipCode) && !Regex.IsMatch(req.ZipCode, @"^\d{5}$")) errors.Add(("zipCode", "Poštanski broj ima 5 cifara."));
            if (req.DateOfBirth > DateTimeOffset.Now || req.DateOfBirth?.Year < 1900) errors.Add(("dateOfBirth", "Datum rođenja nije ispravan."));
            if (req.Hobby?.Length > 200) errors.Add(("hobby", "Najviše 200 znakova."));
            if (req.BranchOfficeId != null && s.BranchOffices.All(b => b.Id != req.BranchOfficeId)) errors.Add(("branchOfficeId", "Nepoznata poslovnica."));
            if (errors.Count > 0) return Api.Bad(errors);
            var u = Api.Me(c);
            (u.FirstName, u.LastName, u.PhoneNumber, u.CityId, u.ZipCode, u.PlaceName) = (req.FirstName.Trim(), req.LastName.Trim(), req.PhoneNumber, req.CityId, req.ZipCode, req.PlaceName);
            (u.StreetName, u.HouseNumber, u.Gender, u.DateOfBirth, u.Hobby) = (req.StreetName, req.HouseNumber, req.Gender, req.DateOfBirth, req.Hobby);
            u.BranchOfficeId = req.BranchOfficeId ?? u.BranchOfficeId;
            return Api.Json(new ProfileUpdateRes { Token = Auth.Issue(u), ExpiresIn = Auth.ExpiresIn });
        });

        app.MapGet("/Api/Profiles/GetStatuses", (HttpContext c, Store s) => Api.Json(new ProfileGetStatusesRes
        {
            CompletionStatus = Completion(Api.Me(c)),
            MembershipCardStatus = Api.Me(c).CardBarcode == null ? MembershipCardStatus.Online : MembershipCardStatus.Registered,
            UsageStatus = s.CashbackTransactions.Any(t => t.UserId == Api.Me(c).Id) ? MembershipCardUsageStatus.Used : MembershipCardUsageStatus.NotUsed
        }));

        app.MapPut("/Api/Profiles/ClaimPremiumCard", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<ProfileClaimPremiumCardReq>(c);
            var (card, error) = FindCard(s, req);
            if (error != null) return error;
            var u = Api.Me(c);
            if (u.CardBarcode != null) return Api.Bad("Već imate premium karticu.");
            if (card.ClaimedBy != null) return Api.Bad("Ova kartica je već preuzeta.");
            card.ClaimedBy = u.Id;
            u.CardBarcode = card.Barcode;
            u.VirtualCardNumber ??= card.Barcode;
            return Api.Json(new ProfileClaimPremiumCardRes { Token = Auth.Issue(u), ExpiresIn = Auth.ExpiresIn });
        });

        app.MapPut("/Api/Profiles/Resolve", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<ProfileResolvePremiumCardReq>(c);
            var (card, error) = FindCard(s, req);
            if (error != null) return error;
            if (card.ClaimedBy == null) return Api.Bad("Ova kartica još nije preuzeta.");
            return Api.Json(new ProfileResolvePremiumCardRes { Token = Auth.Issue(s.UserById(card.ClaimedBy.Value)), ExpiresIn = Auth.ExpiresIn });
        });

        app.MapGet("/Api/Cities/GetSelect", (Store s) => Api.Json(s.Cities.OrderBy(x => x.Name)));

        app.MapGet("/Api/LoyaltyConfigurations/GetFeedbackAppSettings", (Store s) =>
            Api.Json(new LoyaltyConfigurationGetFeedbackAppSettingsRes { CoverImageDownloadUrl = s.FeedbackCoverImageUrl }));
    }

    private static void MapCatalogue(WebApplication app)
    {
        app.MapGet("/Api/CatalogueOffers/GetList", (HttpContext c, Store s) =>
        {
            var req = Api.Query<CatalogueOfferListReq>(c);
            var offers = s.Products.Where(p => !Expired(p) && (req.ProductCategoryId == null || p.CategoryId == req.ProductCategoryId)
                && (Api.Has(p.Name, req.SearchTerm) || Api.Has(p.ShortDescription, req.SearchTerm)));
            return Api.Json(Api.Grid(offers, req, p => new CatalogueOfferListResItem
            {
                Id = p.Id, Name = p.Name, ShortDescription = p.ShortDescription, ProductCategoryId = p.CategoryId,
                RegularPrice = p.RegularPrice, PromotionalPrice = p.PromotionalPrice, CashbackAmount = p.CashbackAmount,
                PremiumPrice = p.PremiumPrice, ThumbnailImageUrl = p.ThumbnailImageUrl, CoverImageImageUrl = p.CoverImageUrl, RelativeUrl = p.RelativeUrl
            }));
        });

        app.MapGet("/Api/CatalogueOffers/GetDetails", (HttpContext c, Store s) =>
        {
            var p = s.Products.FirstOrDefault(x => x.Id == Api.Query<CatalogueOfferDetailsReq>(c).Id);
            return p == null ? Results.NotFound() : Api.Json(new CatalogueOfferDetailsRes
            {
                Id = p.Id, Name = p.Name, Description = p.Description, IsFavourite = Api.Me(c).Favorites.Contains(p.Id),
                IsExpired = Expired(p), CoverImageUrl = p.CoverImageUrl, RelativeUrl = p.RelativeUrl, RegularPrice = p.RegularPrice,
                PromotionalPrice = p.PromotionalPrice, CashbackAmount = p.CashbackAmount, PremiumPrice = p.PremiumPrice
            });
        });

        app.MapGet("/Api/ProductCategories/GetSelect", (Store s) => Api.Json(s.Categories.OrderBy(x => x.Name)));

        app.MapGet("/Api/Favorites/GetList", (HttpContext c) =>
            Api.Json(Api.Me(c).Favorites.Select(id => new FavoriteListResItem { CatalogueOfferId = id })));

        app.MapPut("/Api/Favorites/Upsert", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<FavoriteUpdateReq>(c);
            if (s.Products.All(p => p.Id != req.CatalogueOfferId)) return Results.NotFound();
            var favorites = Api.Me(c).Favorites;
            favorites.Remove(req.CatalogueOfferId);
            if (req.IsFavorite) favorites.Add(req.CatalogueOfferId);
            return Api.Json(true);
        });

        app.MapGet("/Api/BranchOffices/GetList", (Store s) => Api.Json(s.BranchOffices.Select(b => new BranchOfficeListResItem
        {
            Id = b.Id, Name = b.Name, Latitude = b.Latitude, Longitude = b.Longitude, Address = b.Address, PhoneNumber = b.PhoneNumber,
            OpenFromHour = b.OpenFromHour, OpenFromMinutes = b.OpenFromMinutes, OpenUntilHour = b.OpenUntilHour,
            OpenUntilMinutes = b.OpenUntilMinutes, FormattedUrl = b.FormattedUrl,
            Attributes = b.Attributes.Select(a => new BranchOfficeListResItem.Attribute
            { Id = a.Id, Identifier = a.Identifier, Name = a.Name, IconUrl = a.IconUrl, IsHighlighted = a.IsHighlighted }).ToList()
        })));

        app.MapGet("/Api/BranchOffices/GetDetails", (HttpContext c, Store s) =>
        {
            var b = s.BranchOffices.FirstOrDefault(x => x.Id == Api.Query<BranchOfficeDetailsReq>(c).Id);
            return b == null ? Results.NotFound() : Api.Json(new BranchOfficeDetailsRes
            {
                Id = b.Id, Name = b.Name, Description = b.Description, CoverImageUrl = b.CoverImageUrl, Address = b.Address,
                PhoneNumber = b.PhoneNumber, OpenFromHour = b.OpenFromHour, OpenFromMinutes = b.OpenFromMinutes,
                OpenUntilHour = b.OpenUntilHour, OpenUntilMinutes = b.OpenUntilMinutes, VatNumber = b.VatNumber, TaxNumber = b.TaxNumber,
                Attributes = b.Attributes
            });
        });

        app.MapGet("/Api/Games/GetList", (Store s) => Api.Json(s.Games.Where(g => g.EndsAt >= DateTimeOffset.Now).OrderBy(g => g.EndsAt)
            .Select(g => new GameListResItem { Id = g.Id, Name = g.Name, EndsAtFormatted = Api.Date(g.EndsAt), CoverImageThumbnailUrl = g.CoverImageUrl })));

        app.MapGet("/Api/Games/GetDetails", (HttpContext c, Store s) =>
        {
            var g = s.Games.FirstOrDefault(x => x.Id == Api.Query<GameDetailsReq>(c).Id);
            if (g == null) return Results.NotFound();
            // The signed-in user's participation: the game amount their purchases in the game's period gained;
            // each Ratio of it raises the multiplier by one.
            var amount = g.Ratio == null ? null : (decimal?)s.CashbackTransactions
                .Where(t => t.UserId == Api.Me(c).Id && t.TimeStamp >= g.StartsAt && t.TimeStamp <= g.EndsAt).Sum(t => t.GainedGameAmount ?? 0);
            var multiplier = 1 + (int?)(amount / g.Ratio);
            return Api.Json(new GameDetailsRes
            {
                Id = g.Id, Type = g.Type, Name = g.Name, CoverImageUrl = g.CoverImageUrl, RulesUrl = g.RulesUrl, Description = g.Description,
                Multiplier = multiplier, Amount = amount, AmountFormatted = Api.Money(amount),
                AmountNeededForNextMultiplierFormatted = Api.Money(multiplier * g.Ratio - amount),
                StartsAtFormatted = Api.Date(g.StartsAt), EndsAtFormatted = Api.Date(g.EndsAt),
                GameRounds = g.Rounds.Select(r =>
                {
                    (r.StartsAtFormatted, r.EndsAtFormatted) = (Api.Date(r.StartsAt), Api.Date(r.EndsAt));
                    return r;
                }).ToList()
            });
        });
    }

    private static void MapGifts(WebApplication app)
    {
        app.MapGet("/Api/Gifts/GetUnseenCount", (HttpContext c, Store s) =>
            Api.Json(new GiftGetUnseenCountRes { Count = s.Gifts.Count(g => g.UserId == Api.Me(c).Id && !g.Seen) }));

        app.MapGet("/Api/Gifts/GetList", (HttpContext c, Store s) =>
        {
            var mine = s.Gifts.Where(g => g.UserId == Api.Me(c).Id).OrderByDescending(g => g.Id).ToList();
            mine.ForEach(g => g.Seen = true);
            return Api.Json(mine.Select(g => new GiftGetListResItem
            {
                Id = g.Id, TypeName = g.Status == GiftStatus.Unopened ? null : Campaign(s, g).GiftTypeName, Status = Status(g),
                IsOpened = g.Opened != null, IsExpired = Status(g) == GiftStatus.Expired, ValidUntilFormatted = Api.Date(g.ValidUntil),
                ClaimedFormatted = Api.Date(g.Claimed)
            }));
        });

        app.MapGet("/Api/Gifts/GetDetails", (HttpContext c, Store s) =>
        {
            var g = s.Gifts.FirstOrDefault(x => x.Id == Api.Query<GiftGetDetailsReq>(c).Id && x.UserId == Api.Me(c).Id);
            if (g == null) return Results.NotFound();
            var camp = g.Status == GiftStatus.Unopened ? new Store.GiftCampaign() : Campaign(s, g);
            return Api.Json(new GiftGetDetailsRes
            {
                Id = g.Id, Status = Status(g), ValidUntilFormatted = Api.Date(g.ValidUntil), Uid = g.Uid, TypeName = camp.GiftTypeName,
                TypeDescription = camp.GiftTypeDescription, TypeCoverImageUrl = camp.GiftTypeCoverImageUrl, TakeoverInstructions = camp.TakeoverInstructions
            });
        });

        app.MapPut("/Api/Gifts/Open", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<GiftOpenReq>(c);
            var g = s.Gifts.FirstOrDefault(x => x.Id == req.Id && x.UserId == Api.Me(c).Id);
            if (g == null) return Results.NotFound();
            if (Status(g) != GiftStatus.Unopened) return Api.Bad("Poklon je već otvoren ili je istekao.");
            (g.Status, g.Uid, g.Opened, g.Claimed) = (GiftStatus.Claimed, Guid.NewGuid(), DateTimeOffset.Now, DateTimeOffset.Now);
            var camp = Campaign(s, g);
            return Api.Json(new GiftOpenRes
            {
                Id = g.Id, TypeName = camp.GiftTypeName, TypeDescription = camp.GiftTypeDescription, TypeCoverImageUrl = camp.GiftTypeCoverImageUrl,
                TakeoverInstructions = camp.TakeoverInstructions, Uid = g.Uid.Value, Status = g.Status
            });
        });

        app.MapPost("/Api/GiftCampaigns/GetGrid", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<GiftCampaignGetGridReq>(c);
            return Api.Json(Api.Grid(s.GiftCampaigns.Where(x => x.ActiveUntil >= DateTimeOffset.Now), req, x => new GiftCampaignGetGridResItem
            {
                Id = x.Id, Name = x.Name, CoverImageUrl = x.CoverImageUrl, ActiveFromFormatted = Api.Date(x.ActiveFrom), ActiveUntilFormatted = Api.Date(x.ActiveUntil)
            }));
        });

        app.MapGet("/Api/GiftCampaigns/GetDetails", (HttpContext c, Store s) =>
        {
            var x = s.GiftCampaigns.FirstOrDefault(g => g.Id == Api.Query<GiftCampaignGetDetailsReq>(c).Id);
            return x == null ? Results.NotFound() : Api.Json(new GiftCampaignGetDetailsRes
            {
                Id = x.Id, Name = x.Name, CoverImageUrl = x.CoverImageUrl, Description = x.Description, TakeoverInstructions = x.TakeoverInstructions,
                GiftTypeName = x.GiftTypeName, GiftTypeDescription = x.GiftTypeDescription, GiftTypeCoverImageUrl = x.GiftTypeCoverImageUrl,
                ActiveFromFormatted = Api.Date(x.ActiveFrom), ActiveUntilFormatted = Api.Date(x.ActiveUntil),
                Participation = new GiftCampaignGetDetailsRes.ParticipationDto
                { EarnedGiftsCount = s.Gifts.Count(g => g.CampaignId == x.Id && g.UserId == Api.Me(c).Id), Quantity = x.Quantity }
            });
        });
    }

    private static void MapCashback(WebApplication app)
    {
        app.MapPost("/Api/CashbackBalances/GetGrid", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<CashbackBalanceGetGridReq>(c);
            return Api.Json(Api.Grid(s.CashbackBalances.Where(b => b.UserId == Api.Me(c).Id), req, b => new CashbackBalanceGetGridResItem
            {
                Id = b.Id, ProgramName = ProgramOf(s, b).Name, AmountFormatted = Api.Money(b.Amount), TransferredAmountFormatted = Api.Money(b.TransferredAmount),
                RemainingTransferredAmountFormatted = Api.Money(b.RemainingTransferredAmount), LastUpdatedFormatted = Api.Date(b.LastUpdated ?? b.Created)
            }));
        });

        app.MapGet("/Api/CashbackBalances/GetDetails", (HttpContext c, Store s) =>
        {
            var b = s.CashbackBalances.FirstOrDefault(x => x.Id == Api.Query<CashbackBalanceGetDetailsReq>(c).Id && x.UserId == Api.Me(c).Id);
            return b == null ? Results.NotFound() : Api.Json(new CashbackBalanceGetDetailsRes
            {
                Id = b.Id, ProgramId = b.ProgramId, ProgramName = ProgramOf(s, b).Name, AmountFormatted = Api.Money(b.Amount),
                TransferredAmountFormatted = Api.Money(b.TransferredAmount), RemainingTransferredAmountFormatted = Api.Money(b.RemainingTransferredAmount),
                LastUpdatedFormatted = Api.Date(b.LastUpdated ?? b.Created)
            });
        });

        // CashbackProgramGetDetailsRes is absent from the tree: the programme's own fields are sent.
        app.MapGet("/Api/CashbackPrograms/GetDetails", (HttpContext c, Store s) =>
        {
            var p = s.CashbackPrograms.FirstOrDefault(x => x.Id == Api.Query<CashbackProgramGetDetailsReq>(c).Id);
            return p == null ? Results.NotFound() : Api.Json(p);
        });

        app.MapGet("/Api/CashbackTransactions/GetList", (HttpContext c, Store s) =>
        {
            var req = Api.Query<CashbackTransactionListReq>(c);
            var mine = s.CashbackTransactions.Where(t => t.UserId == Api.Me(c).Id && (req.BranchOfficeId == null || t.BranchOfficeId == req.BranchOfficeId))
                .OrderByDescending(t => t.TimeStamp);
            return Api.Json(Api.Grid(mine, req, t => new CashbackTransactionListResItem
            {
                Id = t.Id, BranchOffice = s.BranchOffices.FirstOrDefault(b => b.Id == t.BranchOfficeId)?.Name, TimeStamp = t.TimeStamp,
                TotalAmount = t.TotalAmount, GainedCashbackAmount = t.GainedCashbackAmount, SpentCashbackAmount = t.SpentCashbackAmount,
                GainedGameAmount = t.GainedGameAmount, TotalAmountFormatted = Api.Money(t.TotalAmount),
                GainedCashbackAmountFormatted = Api.Money(t.GainedCashbackAmount), SpentCashbackAmountFormatted = Api.Money(t.SpentCashbackAmount),
                GainedGameAmountFormatted = Api.Money(t.GainedGameAmount), TimeStampFormatted = Api.DayTime(t.TimeStamp)
            }));
        });

        app.MapGet("/Api/CashbackTransactions/GetDetails", (HttpContext c, Store s) =>
        {
            var t = s.CashbackTransactions.FirstOrDefault(x => x.Id == Api.Query<CashbackTransactionGetDetailsReq>(c).Id && x.UserId == Api.Me(c).Id);
            return t == null ? Results.NotFound() : Api.Json(new CashbackTransactionGetDetailsRes
            {
                Id = t.Id, BranchOfficeName = s.BranchOffices.FirstOrDefault(b => b.Id == t.BranchOfficeId)?.Name, TotalAmount = t.TotalAmount,
                GainedCashbackAmount = t.GainedCashbackAmount, SpentCashbackAmount = t.SpentCashbackAmount, GainedGameAmount = t.GainedGameAmount,
                TotalAmountFormatted = Api.Money(t.TotalAmount), GainedCashbackAmountFormatted = Api.Money(t.GainedCashbackAmount),
                SpentCashbackAmountFormatted = Api.Money(t.SpentCashbackAmount), GainedGameAmountFormatted = Api.Money(t.GainedGameAmount),
                TimeStampFormatted = Api.DayTime(t.TimeStamp),
                LineItems = t.LineItems
            });
        });

        // CashbackGrantListResItem is absent from the tree: a grant goes out with its fields and their formatted forms
        // (the amount without currency: the grants page writes "KM" after it).
        app.MapGet("/Api/CashbackGrants/GetList", (HttpContext c, Store s) =>
        {
            var req = Api.Query<CashbackGrantListReq>(c);
            return Api.Json(Api.Grid(s.CashbackGrants.Where(g => g.UserId == Api.Me(c).Id).OrderByDescending(g => g.ValidFrom), req, g => new
            {
                g.Id, g.Amount, AmountFormatted = g.Amount.ToString("N2", Api.Num), g.Description, g.ValidFrom, ValidFromFormatted = Api.Date(g.ValidFrom),
                g.ValidUntil, ValidUntilFormatted = Api.Date(g.ValidUntil)
            }));
        });
    }

    private static void Check(List<(string, string)> errors, string name, string value, int max, string pattern, string message)
    {
        if (string.IsNullOrWhiteSpace(value) || value.Length > max || (pattern != null && !Regex.IsMatch(value, pattern))) errors.Add((name, message));
    }

    /// <summary>Checks the barcode (13 digits) and token (5 capitals or digits) and finds the card they name.</summary>
    private static (Store.PremiumCard, IResult) FindCard(Store s, ProfileResolvePremiumCardReq req)
    {
        var errors = new List<(string, string)>();
        if (req.MembershipCardBarcode == null || !Regex.IsMatch(req.MembershipCardBarcode, @"^\d{13}$")) errors.Add(("membershipCardBarcode", "Barkod ima 13 cifara."));
        if (req.MembershipCardToken == null || !Regex.IsMatch(req.MembershipCardToken, "^[A-Z0-9]{5}$")) errors.Add(("membershipCardToken", "Token ima 5 znakova (velika slova i brojevi)."));
        if (errors.Count > 0) return (null, Api.Bad(errors));
        var card = s.PremiumCards.FirstOrDefault(x => x.Barcode == req.MembershipCardBarcode);
        if (card == null || card.Token != req.MembershipCardToken)
            return (null, Api.Bad(null, ("membershipCardToken", "Barkod i token ne odgovaraju nijednoj kartici.")));
        return (card, null);
    }

    private static readonly Func<Store.User, object>[] ProfileFields =
    {
        u => u.FirstName, u => u.LastName, u => u.PhoneNumber, u => u.CityId, u => u.Gender, u => u.DateOfBirth, u => u.StreetName, u => u.HouseNumber, u => u.ZipCode
    };

    private static int Filled(Store.User u) => ProfileFields.Count(f => f(u) is not null and not "");

    private static ProfileCompletionStatus Completion(Store.User u) =>
        !u.Registered ? ProfileCompletionStatus.Unregistered
        : Filled(u) == ProfileFields.Length ? ProfileCompletionStatus.Completed
        : Filled(u) == 0 ? ProfileCompletionStatus.Blank : ProfileCompletionStatus.Partial;

    private static bool Expired(Store.Product p) => p.ValidUntil < DateTimeOffset.Now;

    private static Store.GiftCampaign Campaign(Store s, Store.Gift g) => s.GiftCampaigns.First(x => x.Id == g.CampaignId);

    private static Store.CashbackProgram ProgramOf(Store s, Store.Balance b) => s.CashbackPrograms.First(p => p.Id == b.ProgramId);

    /// <summary>A gift not yet used whose validity ended counts as expired.</summary>
    private static GiftStatus Status(Store.Gift g) =>
        g.Status is GiftStatus.Unopened or GiftStatus.Claimed && g.ValidUntil < DateTimeOffset.Now ? GiftStatus.Expired : g.Status;
}
