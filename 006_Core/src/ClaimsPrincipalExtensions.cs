/*
 * Provides claim lookups on a ClaimsPrincipal that tolerate null. A null principal yields a null
 * claim instead of an exception, and the typed getter turns a missing claim into default(T).
 */
using System;
using System.Security.Claims;

public static class ClaimsPrincipalExtensions
{
    public static Claim FindFirstSafe(this ClaimsPrincipal principal, string type)
    {
        if (principal == null)
            return null;

        return principal.FindFirst(type);
    }

    public static Claim FindFirstSafe(this ClaimsPrincipal principal, Predicate<Claim> match)
    {
        if (principal == null)
            return null;

        return principal.FindFirst(match);
    }

    public static T GetClaimValueOrDefault<T>(this ClaimsPrincipal principal, string type)
    {
        Claim claim = principal.FindFirstSafe(type);

        if (claim == null)
            return default;

        Type T0 = typeof(T);

        // Convert.ChangeType cannot target Nullable<T>, so an int? is converted as int and then
        // boxed back into int?.
        if (T0.IsGenericType && T0.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
        {
            T0 = Nullable.GetUnderlyingType(T0);
        }

        return (T)Convert.ChangeType(claim.Value, T0);
    }

    public static string GetStringValue(this ClaimsPrincipal principal, string type)
    {
        return principal.Claims.GetStringValue(type);
    }
}
