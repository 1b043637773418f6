using System.Text.RegularExpressions;
using Headless;
using Microsoft.AspNetCore.Builder;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AlvoVo.Tests;

/// <summary>
/// One user's session: the REST backend replacement on a free local port with its seed data, and the
/// app started through the host from its login page.
/// </summary>
public sealed class AppSession : IDisposable
{
    public WebApplication Server { get; }
    public string Url { get; }
    public Driver App { get; }

    public AppSession(string manufacturer = "TalvaVel", string? seedPath = null)
    {
        Server = global::Server.ServerHost.Create(new[] { "--urls", "http://127.0.0.1:0" }, seedPath);
        Server.StartAsync().GetAwaiter().GetResult();
        Url = Server.Urls.First();
        App = Driver.Start(manufacturer);
    }

    public string Do(string command) => App.Do(command);

    /// <summary>Logs in as a seed user: the password field's enter key submits the form.</summary>
    public string LogIn(string user = "alice", string password = "Alice123")
    {
        Do("type server " + Url);
        Do("type username " + user);
        return Do("type password " + password);
    }

    /// <summary>Logs in, then Loading or Unloading, route R100, its first manifest: the workstation.</summary>
    public string Workstation(string job)
    {
        LogIn();
        Do("tap " + job);
        Do("type CarrierCode R100");
        Do("tap GO");
        return Do("select VehiclesListView 0");
    }

    /// <summary>The page on top of a screen, e.g. "LoadingSummaryPage" in "== Loading Summary (LoadingSummaryPage) ==  [...]".</summary>
    public static string PageOf(string screen) => Regex.Match(screen, @"^== (?:.*\()?(\w+)\)? ==").Groups[1].Value;

    /// <summary>A new file holding a 4x3 PNG, as the camera would save it.</summary>
    public static string PhotoFile()
    {
        var file = Path.Combine(Path.GetTempPath(), "alvovo-photo-" + Guid.NewGuid() + ".png");
        File.WriteAllBytes(file, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAQAAAADCAIAAAA7ljmRAAAADklEQVR4nGNoQAIMODkAXzYSAY5zHKsAAAAASUVORK5CYII="));
        return file;
    }

    /// <summary>The same user logs in on another device, so the server kills this session.</summary>
    public void LogInElsewhere(string user = "alice", string password = "Alice123")
    {
        using var http = new HttpClient();
        var body = $$"""{"username":"{{user}}","password":"{{password}}","deviceId":"OTHER"}""";
        http.PostAsync(Url + "/V22/Api/Login/DepotLogin", new StringContent(body, System.Text.Encoding.UTF8, "application/json")).GetAwaiter().GetResult();
    }

    public void Dispose() => Server.StopAsync().GetAwaiter().GetResult();
}
