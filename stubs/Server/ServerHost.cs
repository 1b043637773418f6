// Stands in for the REST backend's web host: one catch-all dispatcher on /V22/Api/{**rest} over the
// route table in Routes.cs, with the AuthToken check and the contract the app relies on (not found =
// 200 "null", lists "[]", the models' JSON names, 401 "Session was killed").
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Microsoft.AspNetCore.Http.Features;

namespace Server;

/// <summary>A failed request: status code and reason phrase.</summary>
public sealed class Fail(int status, string reason) : Exception(reason)
{
    public int Status { get; } = status;
}

/// <summary>One request: the path segments after the two that name the route, the query, the body.</summary>
public sealed class Req(string[] args, IQueryCollection query, string body)
{
    public string[] A { get; } = args;
    public string S(int i) => i < A.Length ? A[i] : "";
    public int I(int i) => int.TryParse(S(i), out var v) ? v : 0;
    public string? Q(string name) => query.TryGetValue(name, out var v) ? v.ToString() : null;
    public int QI(string name, int fallback) => int.TryParse(Q(name), out var v) ? v : fallback;
    public string Body => body;
    public T B<T>() => JsonSerializer.Deserialize<T>(body, ServerHost.Json) ?? throw new Fail(400, "Body required");
}

public static class ServerHost
{
    public static readonly JsonSerializerOptions Json = new()
    {
        PropertyNameCaseInsensitive = true,
        PropertyNamingPolicy = null,
        NumberHandling = JsonNumberHandling.AllowReadingFromString,
        TypeInfoResolver = new DefaultJsonTypeInfoResolver
        {
            Modifiers =
            {
                ti =>
                {
                    foreach (var p in ti.Properties)
                        if (p.AttributeProvider?.IsDefined(typeof(ServerOnlyAttribute), false) == true)
                            p.ShouldSerialize = (_, _) => false;
                }
            }
        },
    };

    /// <summary>Routes that work without a login: the login itself and the password reset.</summary>
    static readonly HashSet<string> Open = new(StringComparer.OrdinalIgnoreCase)
    {
        "POST login/depotlogin", "GET login/searchlogin", "GET login/searchloginbyusername",
        "GET login/searchloginbyemail", "GET login/sendotp", "GET login/getotp", "PUT login/updatepwd",
    };

    public static WebApplication Create(string[] args, string? seedPath = null)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.Logging.AddFilter("Microsoft.Hosting.Lifetime", LogLevel.Information);
        var app = builder.Build();
        var store = Store.Load(seedPath ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
        var routes = Routes.Table;

        app.Run(async ctx =>
        {
            var path = ctx.Request.Path.Value ?? "";
            const string prefix = "V22/Api/";
            var trimmed = path.TrimStart('/');
            if (!trimmed.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                ctx.Response.StatusCode = 404;
                return;
            }
            var seg = trimmed[prefix.Length..].Split('/');
            var key = $"{ctx.Request.Method} {seg[0]}/{(seg.Length > 1 ? seg[1] : "")}";
            if (!routes.TryGetValue(key, out var handler))
            {
                ctx.Response.StatusCode = 404;
                return;
            }
            var body = await new StreamReader(ctx.Request.Body).ReadToEndAsync();
            var req = new Req(seg.Skip(2).ToArray(), ctx.Request.Query, body);
            string json;
            try
            {
                lock (store)
                {
                    if (!Open.Contains(key) && !store.ValidToken(ctx.Request.Query["AuthToken"].ToString()))
                        throw new Fail(401, "Session was killed");
                    json = JsonSerializer.Serialize(handler(store, req), Json);
                }
            }
            catch (Exception e) when (e is Fail || e is JsonException)
            {
                var f = e as Fail ?? new Fail(400, "Bad body");
                ctx.Response.StatusCode = f.Status;
                ctx.Features.Get<IHttpResponseFeature>()!.ReasonPhrase = f.Message;
                await ctx.Response.WriteAsync(f.Message);
                return;
            }
            ctx.Response.ContentType = "application/json";
            await ctx.Response.WriteAsync(json);
        });
        return app;
    }
}
