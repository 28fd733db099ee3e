using System.Collections.Generic;
using System.Security.Claims;
using System.Linq;

/// <summary>
/// Provides extension methods for extracting AI claims.
/// </summary>
public static class AiClaimsPrincipalExtensions
{
    /// <summary>
    /// Gets the security groups that this user belongs to.
    /// </summary>
    /// <param name="principal">The principal.</param>
    /// <returns></returns>
    public static IEnumerable<string> GetSecurityGroups(this ClaimsPrincipal principal)
    {
        // Every claim of this type is returned, so a user can have several groups; none gives an
        // empty sequence.
        return principal.Claims.Where(x => x.Type == "ai:sg").Select(x => x.Value);
    }

    /// <summary>
    /// Gets user's security domains.
    /// </summary>
    /// <param name="principal">principal</param>
    /// <returns>Names</returns>
    public static IEnumerable<string> GetSecurityDomains(this ClaimsPrincipal principal)
    {
        return principal.Claims.Where(x => x.Type == "ai:sd").Select(x => x.Value);
    }

    /// <summary>
    /// Gets the identifier for the principal.
    /// </summary>
    /// <param name="principal">The principal.</param>
    /// <returns></returns>
    public static int GetId(this ClaimsPrincipal principal)
    {
        // A missing claim falls back to the default, which for int is 0.
        return principal.GetClaimValueOrDefault<int>("ai:id");
    }

    /// <summary>
    /// Gets the name for the principal.
    /// </summary>
    /// <param name="principal">The principal.</param>
    /// <returns></returns>
    public static string GetName(this ClaimsPrincipal principal)
    {
        return principal.GetClaimValueOrDefault<string>("ai:name");
    }

    /// <summary>
    /// Gets the email for the local user.
    /// </summary>
    /// <param name="principal">The principal.</param>
    /// <returns></returns>
    public static string GetEmail(this ClaimsPrincipal principal)
    {
        return principal.GetClaimValueOrDefault<string>("ai:email");
    }

    /// <summary>
    /// Gets the host identifier for the local user.
    /// </summary>
    /// <param name="principal">principal</param>
    /// <returns></returns>
    public static int GetHostId(this ClaimsPrincipal principal)
    {
        return principal.GetClaimValueOrDefault<int>("ai:hid");
    }

    /// <summary>
    /// Gets the reference identifier for the local user.
    /// </summary>
    /// <param name="principal">principal</param>
    /// <returns></returns>
    public static int? GetReferenceId(this ClaimsPrincipal principal)
    {
        // The nullable type lets a missing reference id come back as null rather than 0.
        return principal.GetClaimValueOrDefault<int?>("ai:rid");
    }

    public static bool IsOwner(this ClaimsPrincipal principal)
    {
        // Comparison is exact and case-sensitive, so "owner" does not match.
        return
            principal
            .GetSecurityDomains()
            .Where(sd => sd == "Owner")
            .Any();
    }

    public static bool IsBriroRex(this ClaimsPrincipal principal)
    {
        return
            principal
            .GetSecurityDomains()
            .Where(sd => sd == "BriroRex")
            .Any();
    }
}
