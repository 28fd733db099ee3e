/*
 * Adds claims to a list and reads typed values back out of claim collections. The Add overloads
 * turn a null value into an empty string, so a Claim is always created. Each required getter goes
 * through GetClaimValue, which takes the first claim of the type and throws if there is none. It
 * then parses the text with TryParse and throws a plain Exception on bad text. GetValueOrDefault
 * instead returns default when the type is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;

public static class ClaimExtensions
{
    public static Claim Add(this List<Claim> claims, string type, string value)
    {
        // The Claim constructor rejects a null value, so null is stored as an empty string.
        string claimValue = value ?? "";
        Claim claim = new Claim(type, claimValue);
        claims.Add(claim);
        return claim;
    }

    public static Claim Add(this List<Claim> claims, string type, object value)
    {
        // The value's ToString() is stored, so the integer 42 becomes "42".
        string claimValue = value?.ToString() ?? "";
        Claim claim = new Claim(type, claimValue);
        claims.Add(claim);
        return claim;
    }

    private static string GetClaimValue(this IEnumerable<Claim> claims, string type)
    {
        // Types are matched as exact, case-sensitive strings, and later claims of the same type
        // are ignored.
        Claim claim = claims.FirstOrDefault(x => x.Type == type);

        if (claim == null)
            throw new Exception($"Claim type '{type}' is not present in collection.");

        return claim.Value;
    }

    public static string GetStringValue(this IEnumerable<Claim> claims, string type)
    {
        return claims.GetClaimValue(type);
    }

    public static bool GetBoolValue(this IEnumerable<Claim> claims, string type)
    {
        string claimValue = claims.GetClaimValue(type);

        // Only "true" or "false" text passes, in any letter case; "1" throws here.
        if (!bool.TryParse(claimValue, out bool result))
            throw new Exception($"Value for claim type '{type}' is not valid boolean.");

        return result;
    }

    public static int GetIntValue(this IEnumerable<Claim> claims, string type)
    {
        string claimValue = claims.GetClaimValue(type);

        if (!int.TryParse(claimValue, out int result))
            throw new Exception($"Value for claim type '{type}' is not valid integer.");

        return result;
    }

    public static T GetValueOrDefault<T>(this IEnumerable<Claim> claims, string type)
    {
        Claim claim = claims.Where(x => x.Type == type).FirstOrDefault();

        if (claim == null)
            return default;

        // If the text cannot be converted, Convert.ChangeType's own exception propagates instead
        // of a message naming the claim.
        return (T)Convert.ChangeType(claim.Value, typeof(T));
    }

    public static DateTime GetDateTimeValue(this IEnumerable<Claim> claims, string type)
    {
        string claimValue = claims.GetClaimValue(type);

        // TryParse uses the current culture, so the accepted date formats depend on the thread's
        // culture.
        if (!DateTime.TryParse(claimValue, out DateTime result))
            throw new Exception($"Value for claim type '{type}' is not valid datetime.");

        return result;
    }

    public static T GetEnumValue<T>(this IEnumerable<Claim> claims, string type)
        where T : struct
    {
        string claimValue = claims.GetClaimValue(type);

        // Enum.TryParse also accepts numeric text such as "5", even when no member has that value.
        if (!Enum.TryParse<T>(claimValue, out T result))
            throw new Exception($"Value for claim type '{type}' is not valid '{typeof(T)}'.");

        return result;
    }
}
