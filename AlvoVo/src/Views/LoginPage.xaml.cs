/*
 * Code-behind for the login screen: the constructor fills the fields from stored preferences and
 * secure storage and may show an inactivity-expiry alert. The login button sets the API base URL
 * from the server field, calls V7Api.Login and, on success, copies the auth details into static
 * App fields. It then saves or clears remembered credentials, writes a device log entry, opens
 * DashboardPage and records the server in up to four history slots, which the lookup button offers
 * back as choices.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Net.Http.Json;
using Microsoft.Maui.Graphics.Platform;
using Microsoft.Maui.Storage;
using Microsoft.Maui.Devices;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;
using Microsoft.Maui.ApplicationModel;
using AlvoVo.Views;
using AlvoVo.Interfaces;
using Microsoft.AppCenter.Analytics;

namespace AlvoVo.Views
{
    public partial class LoginPage : ContentPage
    {
        public LoginPage()
        {
            InitializeComponent();
            NavigationPage.SetHasBackButton(this, false);
            // showMessageOnLogOut and loadRememberedPassword are async void, so they run only up
            // to their first await here; the rest finishes after the constructor returns.
            showMessageOnLogOut();
            username.Text = Preferences.Get("username", string.Empty);
            loadRememberedPassword();
            server.Text = Preferences.Get("servername", string.Empty);
            DeviceService.disableUserInteraction(false);
        }

        /// <summary>
        /// Reads the remembered password from secure storage and moves any plain Preferences copy
        /// there, then deletes the plain copy. If secure storage throws, the plain Preferences
        /// value is used instead.
        /// </summary>
        private async void loadRememberedPassword()
        {
            string? saved;
            try
            {
                saved = await SecureStorage.Default.GetAsync("Password");
                if (saved == null && Preferences.ContainsKey("Password"))
                {
                    saved = Preferences.Get("Password", string.Empty);
                    await SecureStorage.Default.SetAsync("Password", saved);
                    Preferences.Remove("Password");
                }
            }
            catch (Exception)
            {
                saved = Preferences.Get("Password", string.Empty);
            }
            // The read finishes after the page is built, so a password the user has already typed
            // is not overwritten.
            if (string.IsNullOrEmpty(password.Text))
            {
                password.Text = saved ?? string.Empty;
            }
        }

        /// <summary>
        /// Runs only when the "showExpireMessage" flag is "true" and a previous session's user,
        /// depot and token are still held in App.
        /// </summary>
        private async void showMessageOnLogOut()
        {
            if (Preferences.ContainsKey("showExpireMessage"))
            {
                try
                {
                    if (Preferences.Get("showExpireMessage", "false") == "true" && App.UserId != null && App.depotCode != null && App.Authtoken != null)
                    {
                        LogTable logTable = await V7Api.GetDeviceLog(App.DeviceId, App.UserId, App.depotCode, App.Authtoken);
                        // The device log is closed out with a zero-flag Igxxusere and
                        // UpdateLogTable only when no KilledBy value is recorded.
                        if (logTable != null && logTable.KilledBy == null)
                        {
                            new Igxxusere(App.UserId, App.password, 0);
                            await V7Api.UpdateLogTable(new LogTable(App.DeviceId, App.UserId, App.depotCode, App.Authtoken));
                        }
                        DeviceService.disableUserInteraction(false);
                        ((App)Application.Current).StopIdleTimer();
                        await Application.Current.MainPage.DisplayAlert("Alert", "Your Session Is Expired Due To Inactivity", "OK");
                        // Setting the flag to an empty string stops the alert next time, because
                        // only the exact text "true" shows it.
                        Preferences.Set("showExpireMessage", string.Empty);
                    }
                }
                catch (Exception e)
                {
                    Tools.showErrorInfo(this, e);
                }
            }
        }
        /// <summary>
        /// Swaps the eye icon and the masking together, so the icon always reflects the state
        /// before the tap.
        /// </summary>
        private void IbToggleLoginPass(object? sender, EventArgs e)
        {
            var isPass = password.IsPassword;
            ibToggleLoginPass.Source = isPass ? ImageSource.FromFile("open_eye.png") : ImageSource.FromFile("close_eye.png");
            password.IsPassword = !isPass;
        }

        /// <summary>
        /// Offers the four saved server slots that OnButtonClicked fills; choosing one copies that
        /// text into the server field.
        /// </summary>
        async void lookupclicked(object sender, EventArgs e)
        {
            string htctest = Preferences.Get("server", null);
            string stctest = Preferences.Get("server1", null);
            string ttctest = Preferences.Get("server2", null);
            string ltctest = Preferences.Get("server3", null);
            string action = await DisplayActionSheet("Server ?", "Cancel", null, htctest, stctest, ttctest, ltctest);
            // The action sheet returns the cancel text, or null if dismissed, and neither changes
            // the field.
            if (action != null && !action.Equals("Cancel"))
            {
                if (action == htctest)
                {
                    server.Text = htctest;
                }
                else if (action == stctest)
                {
                    server.Text = stctest;
                }
                else if (action == ttctest)
                {
                    server.Text = ttctest;
                }
                else if (action == ltctest)
                {
                    server.Text = ltctest;
                }
            }
        }
        /// <summary>
        /// Login handler; the button stays disabled until each path ends, so repeated taps cannot
        /// send parallel logins.
        /// </summary>
        public async void OnButtonClicked(object sender, EventArgs args)
        {

            activityIndicator.IsRunning = true;
            logIn.IsEnabled = false;// use this if you need to Disable the button while running other code.
            Analytics.StartSession();

            App.UserName = username.Text;
            
            // The API URL must be set before Login, because V7Api.apiUrl is taken from the server
            // field.
            setServerUrl();

            try
            {
                var loginResponse = await V7Api.Login(username.Text, password.Text, App.DeviceId);

                if (loginResponse.success)
                {
                    activityIndicator.IsRunning = false;

                    DeviceService.disableUserInteraction(true);

                    ((App)Application.Current!).ResetIdleTimer();
                    App.password = password.Text;

                    Preferences.Set("servername", server.Text);
                    App.UserName = loginResponse.authDetails.username;
                    App.Authtoken = loginResponse.authDetails.authToken;
                    App.depotCode = loginResponse.authDetails.depotCode;
                    App.UserId = loginResponse.authDetails.userid;

                    // The spinner has already stopped here; this path only re-enables the button
                    // and leaves the user on this page.
                    if (App.depotCode == null)
                    {
                        await DisplayAlert("Alert", "Depot Code of the user cannot be null", "OK");
                        logIn.IsEnabled = true;
                        return;
                    }
                    if (checkBox.IsChecked)
                    {
                        Preferences.Set("username", username.Text);
                        // A secure-storage failure is ignored, but the plain Preferences copy is
                        // still removed.
                        try
                        {
                            await SecureStorage.Default.SetAsync("Password", password.Text ?? string.Empty);
                        }
                        catch (Exception)
                        {
                        }
                        Preferences.Remove("Password");
                    }
                    if (!checkBox.IsChecked)
                    {
                        // Clear removes every preference, including the "servername" just saved
                        // and all server history slots.
                        Preferences.Clear();
                        SecureStorage.Default.Remove("Password");
                    }
                    var id = App.DeviceId;
                    // The timestamp is UTC in a 24-hour format.
                    await V7Api.AddToLogTable(new LogTable(DeviceInfo.Current.Model, DeviceInfo.Current.Manufacturer, DeviceInfo.Current.Name, DeviceInfo.Current.VersionString, DeviceInfo.Current.Platform.ToString(), id, AppInfo.VersionString, DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss"), App.UserId, App.depotCode, App.Authtoken));
                    // The flag here is 1, while the expiry path in showMessageOnLogOut passes 0.
                    new Igxxusere(App.UserId, password.Text, 1);
                    logIn.IsEnabled = true;

                    await Navigation.PushAsync(new DashboardPage());

                    // Server history is written after navigation. A new server goes into the first
                    // empty slot only if it differs from every filled slot before it. For example,
                    // with "server" = A, logging in to B sets "server1" = B. After a Clear,
                    // "server" is empty, so the current server goes there. Once all four slots are
                    // filled, nothing new is stored.
                    string htc = Preferences.Get("server", null);
                    string stc = Preferences.Get("server1", null);
                    string ttc = Preferences.Get("server2", null);
                    string ltc = Preferences.Get("server3", null);
                    if (htc == null)
                    {
                        Preferences.Set("server", server.Text);
                    }
                    else if (htc != null & stc == null && server.Text != htc)
                    {
                        Preferences.Set("server1", server.Text);
                    }
                    else if (htc != null && stc != null && ttc == null && server.Text != htc && server.Text != stc)
                    {
                        Preferences.Set("server2", server.Text);
                    }
                    else if (htc != null && stc != null && ttc != null && ltc == null && server.Text != htc && server.Text != stc && server.Text != ttc)
                    {
                        Preferences.Set("server3", server.Text);
                    }
                }
                else
                {
                    activityIndicator.IsRunning = false;
                    logIn.IsEnabled = true;
                    await DisplayAlert("Alert", loginResponse.errorMessage, "OK");
                }
            }
            catch (Exception ex)
            {
                activityIndicator.IsRunning = false;
                Tools.showErrorInfo(this, ex);
                logIn.IsEnabled = true;
            }
        }

        /// <summary>
        /// Checks the server field, sets the API URL and opens LoginPage2, which therefore uses the
        /// URL built from this page.
        /// </summary>
        async void OnResetClicked(object sender, EventArgs args)
        {
            App.server = server.Text;
            if (App.server.Equals(""))
            {
                await DisplayAlert("Alert", "Enter server URL", "OK");
                return;
            }

            setServerUrl();

            await Navigation.PushAsync(new LoginPage2());
        }

        /// <summary>
        /// Returning true consumes the hardware back press, so it cannot leave the login page.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            base.OnBackButtonPressed();
            return true;
        }
        /// <summary>
        /// Joins the server text with a fixed path; for example, "abc" gives "abc/V22/Api/". A
        /// trailing slash in the server text would give a double slash.
        /// </summary>
        private void setServerUrl()
        {
            App.server = server.Text;
            V7Api.apiUrl = String.Format("{0}{1}", App.server, "/V22/Api/");
        }
    }
}
