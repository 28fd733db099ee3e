// Stand-in for the app's backend: access tokens (JWT, HMAC-SHA256 under a key made at start) and permissions.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace Server;

/// <summary>
/// Issues and checks the access tokens the app keeps and sends as "Authorization: Bearer".
/// A token is header.payload.signature in base64url; the payload carries "sub" (user id),
/// "FullName" (URL-encoded), "Email" and "exp" (Unix seconds), which the app's token parser reads.
/// </summary>
public static class Auth
{
    public const long ExpiresIn = 86400;
    private static readonly byte[] Key = RandomNumberGenerator.GetBytes(32);

    /// <summary>Permission names a registered member has; the card permissions depend on the card.</summary>
    private static readonly string[] MemberPolicies =
    {
        "PublicCompleteSurveys", "PublicCreateChatRooms", "PublicCreateFeatureProposals", "PublicCreateFeatureVotes",
        "PublicDeleteFeatureVotes", "PublicMarkFavourites", "PublicReadActivityFeedEntries", "PublicReadAppInboxMessages",
        "PublicReadCashbackBalances", "PublicReadCashbackGrants", "PublicReadCashbackTransactions", "PublicReadFavourites",
        "PublicReadFeatureProposals", "PublicReadGames", "PublicReadGifts", "PublicReadStatuses",
        "PublicUpdateChatChannelParticipants", "PublicUpsertChatMessageReactions"
    };

    public static string Issue(Store.User user)
    {
        var exp = DateTimeOffset.UtcNow.AddSeconds(ExpiresIn).ToUnixTimeSeconds();
        var payload = JsonSerializer.Serialize(new Dictionary<string, object>
        {
            ["sub"] = user.Id.ToString(), ["FullName"] = Uri.EscapeDataString(user.FullName), ["Email"] = user.Email, ["exp"] = exp
        });
        var head = B64("{\"alg\":\"HS256\",\"typ\":\"JWT\"}"u8.ToArray()) + "." + B64(Encoding.UTF8.GetBytes(payload));
        return head + "." + B64(HMACSHA256.HashData(Key, Encoding.ASCII.GetBytes(head)));
    }

    /// <summary>The user id of a well-signed, unexpired token, else null.</summary>
    public static int? Check(string token)
    {
        var parts = token?.Split('.');
        if (parts == null || parts.Length != 3) return null;
        var sign = HMACSHA256.HashData(Key, Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]));
        try
        {
            if (!CryptographicOperations.FixedTimeEquals(sign, UnB64(parts[2]))) return null;
            using var doc = JsonDocument.Parse(UnB64(parts[1]));
            var root = doc.RootElement;
            if (root.GetProperty("exp").GetInt64() < DateTimeOffset.UtcNow.ToUnixTimeSeconds()) return null;
            return int.Parse(root.GetProperty("sub").GetString());
        }
        catch (Exception e) when (e is FormatException or JsonException or KeyNotFoundException) { return null; }
    }

    /// <summary>
    /// The permissions the user satisfies. Someone who is not registered gets only
    /// "RegisterOrSignIn", which the app reads as "not registered".
    /// </summary>
    public static IEnumerable<string> Policies(Store.User user)
    {
        if (!user.Registered) return new[] { "RegisterOrSignIn" };
        return MemberPolicies.Append(user.CardBarcode == null ? "PublicClaimPremiumCard" : "PublicReadVirtualCardNumber");
    }

    private static string B64(byte[] b) => Convert.ToBase64String(b).TrimEnd('=').Replace('+', '-').Replace('/', '_');

    private static byte[] UnB64(string s)
    {
        s = s.Replace('-', '+').Replace('_', '/');
        return Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '='));
    }
}
