// Stand-in for the app's backend: sign-in, password reset, permissions and device registration (Security).
using System.Text.RegularExpressions;
using BriroRex.Comm.Root.Facade.Public.Models.MobileAppUsage;
using BriroRex.Security.Facade.Public.Models.Identity;

namespace Server;

/// <summary>
/// Identities (internal and external sign-in, email check, reset mail), the satisfied policies,
/// and MobileAppUsages. Outside sign-in providers are stood in by a redirect that carries an
/// access token for the user linked to the scheme, or AccessDenied.
/// </summary>
public static class IdentityEndpoints
{
    /// <summary>State of InitializeResetPassword when the mail went out.</summary>
    public const string EmailSent = "EmailSent";

    public static void Map(WebApplication app)
    {
        app.MapPost("/Api/Identities/InternalSignIn", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<IdentityInternalSignInReq>(c);
            var errors = new List<(string, string)>();
            if (string.IsNullOrWhiteSpace(req.EmailAddress)) errors.Add(("emailAddress", "E-mail adresa je obavezna."));
            if (string.IsNullOrEmpty(req.Password)) errors.Add(("password", "Lozinka je obavezna."));
            if (errors.Count > 0) return Api.Bad(errors);
            var user = s.Users.FirstOrDefault(u => string.Equals(u.Email, req.EmailAddress.Trim(), StringComparison.OrdinalIgnoreCase));
            if (user == null || user.Password == null || user.Password != req.Password)
                return Api.Bad("Pogrešna e-mail adresa ili lozinka.");
            return Results.Text($"accessToken={Auth.Issue(user)}&expiresIn={Auth.ExpiresIn}", "text/plain");
        });

        app.MapGet("/Api/Identities/ExternalSignIn", (HttpContext c, Store s, string authenticationScheme) =>
        {
            var user = s.Users.FirstOrDefault(u => u.ExternalSchemes.Contains(authenticationScheme ?? "", StringComparer.OrdinalIgnoreCase));
            var result = $"{c.Request.Scheme}://{c.Request.Host}/Api/Identities/ExternalSignInResult";
            return Results.Redirect(user == null ? result + "?error=AccessDenied" : $"{result}?accessToken={Auth.Issue(user)}&expiresIn={Auth.ExpiresIn}");
        });

        app.MapGet("/Api/Identities/ExternalSignInResult", (string accessToken) =>
            Results.Content(accessToken == null ? "<p>AccessDenied</p>" : "<p>Signed in.</p>", "text/html"));

        app.MapPost("/Api/Identities/ValidateEmailAddress", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<IdentityValidateEmailAddressReq>(c);
            if (!IsEmail(req.EmailAddress)) return Api.Bad(null, ("emailAddress", "E-mail adresa nije ispravna."));
            var known = s.Users.Any(u => string.Equals(u.Email, req.EmailAddress.Trim(), StringComparison.OrdinalIgnoreCase));
            return Api.Json(new IdentityValidateEmailAddressRes { State = known ? "Registered" : "Unregistered" });
        });

        app.MapPost("/Api/Identities/InitializeResetPassword", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<IdentityInitializeResetPasswordReq>(c);
            if (!IsEmail(req.EmailAddress)) return Api.Bad(null, ("emailAddress", "E-mail adresa nije ispravna."));
            var user = s.Users.FirstOrDefault(u => string.Equals(u.Email, req.EmailAddress.Trim(), StringComparison.OrdinalIgnoreCase));
            if (user == null) return Api.Json(new IdentityInitializeResetPasswordRes { State = "EmailNotFound" });
            s.Sent.Add(new("mail", user.Email, "Promjena lozinke", $"{c.Request.Scheme}://{c.Request.Host}/ResetPassword?hash={Guid.NewGuid():N}"));
            return Api.Json(new IdentityInitializeResetPasswordRes { State = EmailSent });
        });

        app.MapMethods("/Common/Api/Policies/GetSatisfied", new[] { "GET", "POST" }, (HttpContext c) =>
            Api.Json(Api.Me(c) == null ? Enumerable.Empty<string>() : Auth.Policies(Api.Me(c))));

        app.MapPost("/Api/MobileAppUsages/Register", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<MobileAppUsageRegisterReq>(c);
            var errors = new List<(string, string)>();
            if (string.IsNullOrWhiteSpace(req.ClientAppIdentifier)) errors.Add(("clientAppIdentifier", "Obavezno polje."));
            if (req.OperatingSystem == null) errors.Add(("operatingSystem", "Obavezno polje."));
            if (errors.Count > 0) return Api.Bad(errors);
            var usage = s.MobileAppUsages.FirstOrDefault(u => req.Identifier != null && u.Identifier == req.Identifier);
            if (usage == null) s.MobileAppUsages.Add(usage = new Store.AppUsage { Identifier = Guid.NewGuid() });
            usage.UserId = Api.Me(c).Id;
            usage.OperatingSystem = req.OperatingSystem;
            usage.ClientAppIdentifier = req.ClientAppIdentifier;
            usage.FcmRegistrationToken = req.FcmRegistrationToken;
            usage.Active = true;
            return Api.Json(new MobileAppUsageRegisterRes { Identifier = usage.Identifier });
        });

        app.MapPost("/Api/MobileAppUsages/UnRegister", async (HttpContext c, Store s) =>
        {
            var req = await Api.Body<MobileAppUsageUnregisterReq>(c);
            var usage = s.MobileAppUsages.FirstOrDefault(u => u.Identifier == req.Identifier && u.Active);
            if (usage == null) return Results.NotFound();
            usage.Active = false;
            return Api.Json(true);
        });
    }

    private static bool IsEmail(string text) => text != null && Regex.IsMatch(text.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
}
