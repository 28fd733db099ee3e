// Stand-in for the app's backend: the host. Start: dotnet run --project stubs/Server -- --urls http://127.0.0.1:5080
namespace Server;

/// <summary>
/// Builds the minimal API: one request at a time over the in-memory <see cref="Store"/>, the
/// Bearer-token check, and the endpoints of every area the app calls.
/// </summary>
public static class Program
{
    /// <summary>Paths open without a token (sign-in, reset, store version and app configuration).</summary>
    private static readonly HashSet<string> Open = new(StringComparer.OrdinalIgnoreCase)
    {
        "/Api/Identities/InternalSignIn", "/Api/Identities/ExternalSignIn", "/Api/Identities/ExternalSignInResult",
        "/Api/Identities/InitializeResetPassword", "/Api/Identities/ValidateEmailAddress",
        "/Api/MobileApps/GetInfo", "/Api/MobileApps/GetConfiguration"
    };

    public static void Main(string[] args) => Build(args).Run();

    /// <summary>The configured application; data from data.json beside the assembly unless a store is given.</summary>
    public static WebApplication Build(string[] args, Store store = null)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Services.AddSingleton(store ?? Store.Load(Path.Combine(AppContext.BaseDirectory, "data.json")));
        var app = builder.Build();
        var gate = new SemaphoreSlim(1);
        app.Use(async (c, next) =>
        {
            await gate.WaitAsync();
            try { await Guard(c, next); }
            finally { gate.Release(); }
        });
        IdentityEndpoints.Map(app);
        LoyaltyEndpoints.Map(app);
        CmsEndpoints.Map(app);
        CommEndpoints.Map(app);
        return app;
    }

    /// <summary>
    /// Puts the token's user into the request; answers 401 where a token is needed and missing or
    /// invalid (the policies endpoint also works signed out, with no permissions), and 400 for a
    /// body or query the models cannot take.
    /// </summary>
    private static async Task Guard(HttpContext c, Func<Task> next)
    {
        var header = c.Request.Headers.Authorization.ToString();
        var id = header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? Auth.Check(header[7..].Trim()) : null;
        var user = id == null ? null : c.RequestServices.GetRequiredService<Store>().UserById(id.Value);
        var policies = c.Request.Path.Equals("/Common/Api/Policies/GetSatisfied", StringComparison.OrdinalIgnoreCase);
        if (user == null && !Open.Contains(c.Request.Path.Value ?? "") && !(policies && header.Length == 0))
        {
            c.Response.StatusCode = StatusCodes.Status401Unauthorized;
            return;
        }
        c.Items[Api.UserKey] = user;
        try { await next(); }
        catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException or ArgumentException or Newtonsoft.Json.JsonException)
        {
            await Api.Bad(e.Message).ExecuteAsync(c);
        }
    }
}
