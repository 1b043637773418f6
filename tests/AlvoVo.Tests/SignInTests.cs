namespace AlvoVo.Tests;

public class SignInTests
{
    [Fact]
    public void The_app_starts_on_the_login_page_with_its_fields()
    {
        using var session = new AppSession();
        var screen = session.Do("show");
        Assert.Contains("LoginPage", screen.Split('\n')[0]);
        Assert.Contains("entry server", screen);
        Assert.Contains("entry username", screen);
        Assert.Contains("entry password", screen);
    }

    [Fact]
    public void Logging_in_opens_the_dashboard_with_name_and_depot()
    {
        using var session = new AppSession();
        var screen = session.LogIn();
        Assert.Contains("DashboardPage", screen.Split('\n')[0]);
        Assert.Contains("label name: alice", screen);
        Assert.Contains("label depot: SYD", screen);
    }

    [Fact]
    public void A_wrong_password_shows_the_servers_message_and_stays()
    {
        using var session = new AppSession();
        var screen = session.LogIn(password: "wrong");
        Assert.Contains("LoginPage", screen.Split('\n')[0]);
        Assert.Contains("dialog: alert [Alert]", screen);
    }
}
