/*
 * Runs the sign-in flows end to end: each test starts its own AppSession (a local backend plus the
 * app on its login page), issues text commands, then checks the page name from PageOf and the
 * dialog text on the returned screen. Two tests change state outside the session: the idle test
 * shortens the static App.IdleTimeout, and the reset test redirects Console output to read the
 * emailed code. Each puts the old value back in a finally block. Idle sleeps in real time, so it
 * is only quick while the timeout is shortened.
 */
using System.Text.RegularExpressions;

namespace AlvoVo.Tests;

/// <summary>Log in, forgot password, log out and the idle timeout.</summary>
public class SignInTests
{
    // Leaves the device untouched past the idle timeout, then looks at the screen.
    static string Idle(AppSession s)
    {
        // Waiting three times the timeout gives the app's idle timer room to fire before the
        // screen is read; with the 200 ms used below, this sleeps 600 ms.
        Thread.Sleep(AlvoVo.App.IdleTimeout * 3);
        return s.Do("show");
    }

    [Fact]
    public void Logging_in_with_a_remembered_server_opens_the_dashboard_with_name_and_depot()
    {
        using var s = new AppSession();
        s.LogIn();
        s.Do("tap Logout");
        s.Do("type server http://elsewhere");
        s.Do("answer " + s.Url);
        Assert.Contains("entry server: " + s.Url, s.Do("tap lookup"));
        // Only the password is typed: the test relies on the username field still holding alice
        // after the logout, and the password's enter key submits the form.
        var screen = s.Do("type password Alice123");
        Assert.Equal("DashboardPage", PageOf(screen));
        Assert.Contains("label name: alice", screen);
        Assert.Contains("label depot: SYD", screen);
    }

    [Fact]
    public void A_forgotten_password_is_reset_with_the_emailed_code_and_the_new_one_logs_in()
    {
        using var s = new AppSession();
        s.Do("type server " + s.Url);
        s.Do("tap Forgot Password?");
        s.Do("type username alice");
        Assert.Contains("label email: alice@alvovo.test", s.Do("tap SEARCH"));
        // The one-time code reaches the test only through the console, so output is captured just
        // around the tap that sends it. The finally block restores the console even when the
        // assertion fails.
        var console = Console.Out;
        var mail = new StringWriter();
        Console.SetOut(mail);
        try { Assert.Equal("LoginChangePasswordPage", PageOf(s.Do("tap RESET PASSWORD"))); }
        finally { Console.SetOut(console); }
        // Takes the digits that follow "one-time code" in the captured text.
        s.Do("type otp_password " + Regex.Match(mail.ToString(), @"one-time code (\d+)").Groups[1].Value);
        s.Do("type new_password Newpass99");
        s.Do("type confirmPassword Newpass99");
        Assert.Contains("Password reset successful", s.Do("tap UPDATE"));
        // LogIn types the server and username again before the new password.
        Assert.Equal("DashboardPage", PageOf(s.LogIn(password: "Newpass99")));
    }

    [Fact]
    public void Logging_out_ends_the_session_and_idling_returns_to_login_with_the_expiry_message()
    {
        using var s = new AppSession();
        var timeout = AlvoVo.App.IdleTimeout;
        // IdleTimeout is static and shared by every session in the run, so its value is saved
        // above and restored in finally. Tests run one at a time, so no other test sees the 200
        // ms.
        AlvoVo.App.IdleTimeout = TimeSpan.FromMilliseconds(200);
        try
        {
            s.LogIn();
            Assert.Equal("LoginPage", PageOf(s.Do("tap Logout")));
            // After a logout no expiry alert appears, so the timeout is expected to act only on a
            // logged-in session.
            Assert.DoesNotContain("Expired", Idle(s));
            s.LogIn();
            var screen = Idle(s);
            Assert.Equal("LoginPage", PageOf(screen));
            Assert.Contains("dialog: alert [Alert] Your Session Is Expired Due To Inactivity", screen);
        }
        finally { AlvoVo.App.IdleTimeout = timeout; }
    }

    [Fact]
    public void A_wrong_password_or_a_user_without_a_depot_stays_on_the_login_page()
    {
        using var s = new AppSession();
        var screen = s.LogIn(password: "wrong");
        Assert.Equal("LoginPage", PageOf(screen));
        Assert.Contains("dialog: alert [Alert] Invalid username or password", screen);
        // Relies on the seed user bob having no depot: his password is right, yet login stops with
        // the depot message.
        screen = s.LogIn("bob", "Bob12345");
        Assert.Equal("LoginPage", PageOf(screen));
        Assert.Contains("Depot Code of the user cannot be null", screen);
    }

    [Fact]
    public void A_reset_stops_on_an_empty_server_or_search_an_unknown_user_or_a_weak_password()
    {
        using var s = new AppSession();
        // Without a server typed, the reset page does not open. The steps below then go in order:
        // empty username, unknown user, too-short password.
        Assert.Contains("Enter server URL", s.Do("tap Forgot Password?"));
        s.Do("type server " + s.Url);
        s.Do("tap Forgot Password?");
        Assert.Contains("Invalid Input", s.Do("tap SEARCH"));
        s.Do("type username nobody");
        Assert.Contains("Sorry cannot find your email address", s.Do("tap SEARCH"));
        s.Do("type username alice");
        s.Do("tap SEARCH");
        s.Do("tap RESET PASSWORD");
        // "short" has five characters, fewer than the eight the message asks for.
        s.Do("type new_password short");
        var screen = s.Do("tap UPDATE");
        Assert.Equal("LoginChangePasswordPage", PageOf(screen));
        Assert.Contains("Password must have at least eight characters", screen);
    }

    [Fact]
    public void Logging_out_of_a_session_killed_elsewhere_tells_so_and_returns_to_login()
    {
        using var s = new AppSession();
        s.LogIn();
        // Posts a login for the same user with deviceId OTHER straight to the backend, so this
        // device's session is killed without the app being told.
        s.LogInElsewhere();
        var screen = s.Do("tap Logout");
        Assert.Contains("dialog: alert [Error] Session was killed", screen);
        Assert.Equal("LoginPage", PageOf(screen));

        // The older dashboard, reached from the reset page's back button, does the same.
        s.Do("tap Forgot Password?");
        s.Do("tap <");
        // Expects "Dashboard", the older page, rather than the "DashboardPage" the other tests
        // reach.
        Assert.Equal("Dashboard", PageOf(s.LogIn()));
        s.LogInElsewhere();
        screen = s.Do("tap Logout");
        Assert.Contains("dialog: alert [Error] Session was killed", screen);
        Assert.Equal("LoginPage", PageOf(screen));
    }
}
