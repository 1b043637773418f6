/*
 * Runs the login screen. It restores the saved username, server and remember-me state, and shows a
 * one-time inactivity-expiry alert. It then authenticates against the remote API and copies the
 * returned credentials into static App fields. After a successful login it writes a device log
 * entry and a last-login update, opens the dashboard, and remembers the server in the first free
 * of four preference slots. The remember-me checkbox decides whether the password persists in
 * SecureStorage, and any older plain Preferences copy is moved there and deleted.
 */
using AlvoVo.RestApi;
using AlvoVo.Models;
using AlvoVo.Utils;
using AlvoVo.Interfaces;
using Microsoft.AppCenter.Analytics;
using Microsoft.Maui.Devices;
using Newtonsoft.Json;
using Microsoft.Maui.ApplicationModel;

namespace AlvoVo;



[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LoginPage : ContentPage
{
    public LoginPage()
    {
        InitializeComponent();
        NavigationPage.SetHasBackButton(this, false);
        // This call is not awaited, so it returns at its first await and the fields below are
        // filled before its API calls finish.
        showMessageOnLogOut();
        username.Text = Tools.getAppString("username");
        // This fills the password asynchronously, so the field can still be empty when the
        // constructor returns.
        loadRememberedPassword();
        server.Text = Tools.getAppString("servername");
        checkBox.IsChecked = Tools.getAppBool("checkRememberMe");
    }

    /// <summary>
    /// It moves a password kept under the Preferences key into SecureStorage once. It removes the
    /// Preferences entry even when that entry was empty. Any exception is swallowed, so a
    /// SecureStorage failure just leaves the field as it was.
    /// </summary>
    private async void loadRememberedPassword()
    {
        try
        {
            var stored = await SecureStorage.Default.GetAsync("Password");
            if (stored == null)
            {
                stored = Preferences.Get("Password", null);
                if (!string.IsNullOrEmpty(stored))
                {
                    await SecureStorage.Default.SetAsync("Password", stored);
                }
                Preferences.Remove("Password");
            }
            // The saved value is applied only to an empty field, so text the user typed during the
            // awaits is kept.
            if (string.IsNullOrEmpty(password.Text))
            {
                password.Text = stored;
            }
        }
        catch (Exception)
        {
        }
    }


    public async void showMessageOnLogOut()
    {
        // The flag must be non-empty and read as true. It is cleared to an empty string after the
        // alert, so the message appears once per expiry.
        if (!Tools.isEmpty(Tools.getAppString("showExpireMessage")) && Tools.getAppBool("showExpireMessage"))
        {
            V6Api v6Api = new V6Api();
            LogTable logTable = await v6Api.GetDeviceLog(DeviceService.GetDeviceId(), App.UserId, App.depotCode, App.Authtoken);
            // The logout updates are sent only when the server log has no KilledBy value.
            // UpdateLastLogin with flag 0 and UpdateLogTable run concurrently and are awaited
            // together.
            if (logTable != null && logTable.KilledBy == null)
            {
                var igxxusere = new Igxxusere(App.UserId, App.password, 0);
                var logTableobj = new LogTable(DeviceService.GetDeviceId(), App.UserId, App.depotCode, App.Authtoken);
                var task1 = v6Api.UpdateLastLogin(igxxusere);
                var task2 = new V6Api().UpdateLogTable(logTableobj);
                
                await Task.WhenAll(task1,task2);
            }

            (Application.Current as App).StopIdleTimer();
            await Application.Current.MainPage.DisplayAlert("Alert", "Your Session Is Expired Due To Inactivity", "OK");
            // Clearing the flag makes the isEmpty check fail on the next page load.
            Preferences.Set("showExpireMessage", string.Empty);
        }
    }

    void IbToggleLoginPass(object sender, EventArgs e)
    {
        // When the text is masked, the icon switches to the open eye and masking is turned off;
        // the next tap reverses both.
        bool toggle = this.password.IsPassword;
        this.ibToggleLoginPass.Source = toggle ? "open_eye.png" : "close_eye.png";
        this.password.IsPassword = !toggle;
    }

    async void lookupclicked(object sender, EventArgs e)
    {
        string server = Preferences.Get("server",null);
        string server1 = Preferences.Get("server1",null);
        string server2 = Preferences.Get("server2",null);
        string server3 = Preferences.Get("server3",null);

        // The sheet lists the four remembered server slots that the login handler fills.
        var action = await DisplayActionSheet("Server ?",
            "Cancel",
            null, server,
            server1,
            server2,
            server3);
        // A dismissed sheet gives null, which is handled the same as Cancel.
        if (action == null || action.Equals("Cancel"))
        {
            return;
        }
        else if (action == server)
        {
            this.server.Text = server;
        }
        else if (action == server1)
        {
            this.server.Text = server1;
        }
        else if (action == server2)
        {
            this.server.Text = server2;
        }
        else if (action == server3)
        {
            this.server.Text = server3;
        }
    }


    public async void OnButtonClicked(object sender, EventArgs args)
    {

        // The button is disabled for the whole attempt and re-enabled on every return path below.
        logIn.IsEnabled = false;
        Analytics.StartSession();
        App.UserName = username.Text;
        App.server = server.Text;
        Microsoft.Maui.Storage.Preferences.Set("servername", server.Text);
        // The remember-me choice is saved before the connectivity check, so it persists even when
        // login fails.
        if (checkBox.IsChecked)
        {
            Microsoft.Maui.Storage.Preferences.Set("username", App.UserName);
            try
            {
                await SecureStorage.Default.SetAsync("Password", password.Text ?? string.Empty);
            }
            catch (Exception)
            {
            }
            // Removing the Preferences copy leaves SecureStorage as the only stored password.
            Microsoft.Maui.Storage.Preferences.Remove("Password");
            Preferences.Set("checkRememberMe", "true");
        }
        else
        {
            Microsoft.Maui.Storage.Preferences.Set("username", "");
            SecureStorage.Default.Remove("Password");
            Microsoft.Maui.Storage.Preferences.Set("Password", "");
            Preferences.Set("checkRememberMe", "false");
        }

        if (Connectivity.NetworkAccess == NetworkAccess.None)
        {
            await DisplayAlert("Alert", "No internet Connection", "OK");
            logIn.IsEnabled = true;
            return;
        }

        try
        {
            V6Api api = new V6Api();
            // A failed login returns success false with errorMessage. Network or parsing failures
            // land in the catch block.
            var loginDetails = await api.Login(username.Text, password.Text, DeviceService.GetDeviceId());
            if (loginDetails.success)
            {
                (Application.Current as App).ResetIdleTimer();
                App.UserName = loginDetails.authDetails.username;
                App.password = password.Text;
                App.Authtoken = loginDetails.authDetails.authToken;
                App.depotCode = loginDetails.authDetails.depotCode;
                App.UserId = loginDetails.authDetails.userid;
                // By this point the App credential fields are already set, even though login stops
                // here.
                if (App.depotCode == null)
                {
                    await DisplayAlert("Alert", "Depot Code of the user cannot be null", "OK");
                    logIn.IsEnabled = true;
                    return;
                }
                // For Log Table
                var uuid = DeviceService.GetDeviceId();
                // The timestamp is UTC in a 24-hour format. For example,
                // 13:05 gives "13:05:00" and 01:05 gives "01:05:00".
                var logTable = new LogTable(DeviceInfo.Current.Model, DeviceInfo.Current.Manufacturer, DeviceInfo.Current.Name, DeviceInfo.Current.VersionString, DeviceInfo.Current.Platform.ToString(), uuid, AppInfo.VersionString, DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss"), App.UserId, App.depotCode, App.Authtoken);
                var addToLog = await api.AddToLogTable(logTable);

                //To Update LastLogin parameter from login issue
                var iGXXUSERE = new Igxxusere(App.UserId, password.Text, 1);
                // Flag 1 is sent here, while the expiry path sends 0.
                await api.UpdateLastLogin(iGXXUSERE);
                logIn.IsEnabled = true;
                // The server slots are updated only after the dashboard push completes.
                await Navigation.PushAsync
                    (new Dashboard());
                var server = Preferences.Get("server",null);
                var server1 = Preferences.Get("server1",null);
                var server2 = Preferences.Get("server2",null);
                var server3 = Preferences.Get("server3",null);
                // The server is written to the first empty slot, but only if it differs from every
                // filled slot before it. For example, with server "a" and server1 unset, entering
                // "b" sets server1 to "b", while entering "a" changes nothing. Once all four slots
                // are filled, new servers are not recorded.
                if (server == null) {
                    Preferences.Set("server", this.server.Text);
                } else if( server != null && server1 == null && this.server.Text != server)
                {
                    Preferences.Set("server1", this.server.Text);
                } else if ( server != null && server1 != null && server2 == null && this.server.Text != server && this.server.Text != server1)
                {
                    Preferences.Set("server2", this.server.Text);
                } else if( server != null && server1 != null && server2 != null && server3 == null &&
                    this.server.Text != server &&
                    this.server.Text != server1 &&
                    this.server.Text != server2)
                {
                    Preferences.Set("server3", this.server.Text);
                }
            }
            else
            {
                logIn.IsEnabled = true;
                await DisplayAlert("Alert", loginDetails.errorMessage, "OK");

            }
        }
        catch (Exception exception)
        {
            string err = exception.StackTrace;
            // Any exception, including one from the log or last-login calls after a successful
            // login, shows this generic message.
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            logIn.IsEnabled = true;
            return;
        }

    }
    private async void OnResetClicked(object sender, EventArgs args)
    {
       
        // App.server is assigned before validation, so it holds the entered text even when that
        // text is empty.
        App.server = server.Text;
        if (App.server.Equals(""))

        {
            await DisplayAlert("Alert", "Enter server URL", "OK");
            return;
        }
        else {
            await Navigation.PushAsync
            (new LoginPage2());
        }
       
    }

    /// <summary>
    /// Returning true consumes the hardware back press. Together with the hidden navigation back
    /// button, this keeps the user on the login page.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        base.OnBackButtonPressed();
        return true;
    }
}
