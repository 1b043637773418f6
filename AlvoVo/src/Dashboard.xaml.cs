/*
 * Serves as the hub page after login: it shows the user and depot held on App, and each button
 * handler pushes another page. Some handlers first fetch data through V6Api and store it in App's
 * static fields, or in issueTypeList, before pushing the next page. Logout checks the device log
 * before updating the login records. The two static helpers read issueTypeList, so Issues must run
 * before either is called.
 */
using Microsoft.Maui.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlvoVo.RestApi;
using AlvoVo.Models;
using AlvoVo.Interfaces;

namespace AlvoVo
{
    public partial class Dashboard : ContentPage
    {
        /// <summary>
        /// Filled only by Issues before the customer issue page opens; the static helpers below read it and
        /// throw if it is still null.
        /// </summary>
        public static JArray issueTypeList; 
        public Dashboard() 
        { 
            // App.UserName and App.depotCode are read once here, so later changes to them do not
            // update the labels.
            InitializeComponent(); 
            name.Text = App.UserName;
            depot.Text = App.depotCode;
        }

        /// <summary>
        /// Pushes a new LoginPage onto the navigation stack instead of popping back to one;
        /// backButtonClicked does the same.
        /// </summary>
        private async void backButton(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new LoginPage());
        }

        async void backButtonClicked(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new LoginPage());
        }

        async void Logout(object sender, EventArgs args)
        {
            try
            {
            // The last-login and log-table updates run only when a device log exists and KilledBy
            // is null. Navigation to LoginPage follows in either case unless something throws.
            LogTable deviceLog = await new V6Api().GetDeviceLog(DeviceService.GetDeviceId(), App.UserId, App.depotCode, App.Authtoken);
            if (deviceLog != null && deviceLog.KilledBy == null)
            {
                Igxxusere user = new Igxxusere(App.UserId, App.password, 0);
                LogTable logTable = new LogTable(DeviceService.GetDeviceId(), App.UserId, App.depotCode, App.Authtoken);
                var task1 = new V6Api().UpdateLastLogin(user);
                var task2 = new V6Api().UpdateLogTable(logTable);
                // Both updates run at once. If either one fails, the exception goes to the catch
                // and the page stays open instead of moving to LoginPage.
                await Task.WhenAll(task1, task2);
            }
            await Navigation.PushAsync(new LoginPage());
            }
            catch (Exception ex)
            {
                Utils.Tools.showErrorInfo(this, ex);
            }
        }

        async void Loading(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new Views.LoadingRoutePage());
        }

        async void Unloading(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new Views.UnloadingRoutePage());
        }

        async void Enquiry(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new FloorScanStartPg());
        }

        async void Activities(object sender, EventArgs args)
        {
            try
            {
                // The result is stored on App before ActivityListPage is pushed.
                App._currentActivities = await new V6Api().GetCurrentActivities(App.depotCode);

                await Navigation.PushAsync(new Views.ActivityListPage());
            }
            catch (Exception ex)
            {
                // Matches the exact message text; any other exception, including a network
                // failure, gets the generic alert and leaves the user on this page.
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage()); 
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                }
            }
        }

        async void Depot(object sender, EventArgs args)
        {
            // The indicator stays on while the seven requests run one after another. Each request
            // is awaited before the next starts, so a failure skips the rest. App fields set
            // before the failure keep their new data, and later ones keep their old values.
            activityIndicator.IsRunning = true;
            try
            {
                App._depotArticles = await new V6Api().GetDepotArticles(App.depotCode);

                // DistinctBy keeps the first article for each ConDocNo. For example, articles with
                // ConDocNos A, A, B yield two: the first A and B. The sequence is deferred, so it
                // is evaluated again each time it is enumerated.
                App._articlesGroupedByCon = App._depotArticles.DistinctBy(x => x.ConDocNo);

                App._unregisteredArticles = await new V6Api().GetUnregisteredArticles(App.depotCode);

                App._missingItems = await new V6Api().GetMissingItems(App.depotCode);

                App._foundItems = await new V6Api().GetFoundItems(App.depotCode);

                App._depotEquipments = await new V6Api().GetdepotEquipments(App.depotCode);

                App._equipments = await new V6Api().GetEquipments();

                await Navigation.PushAsync(new DepotList());
                activityIndicator.IsRunning = false;
            }
            catch (Exception ex)
            {
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                }
            }
        }

        async void Floor(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new StockTake());
        }

        async void Issues(object sender, EventArgs args)
        {
            // Fills the static list before the page is pushed, so the helpers have data to read.
            issueTypeList = await new V6Api().GetIssueTypeList();
            await Navigation.PushAsync(new Views.CustomerIssuePage());
        }

        async void Settings(object sender, EventArgs args)
        {

        }

        async void About(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new Views.AboutPage());
        }

        public static List<string> getIssueTypeNameList()
        {
            var issueTypeNameList = new List<string>();
            // Results follow the array order. An element that is not a JSON object becomes null
            // after the cast, and indexing into it throws.
            for (var i = 0; i < issueTypeList.Count; i++)
            {
                var jObject = issueTypeList[i] as JObject;
                var description = jObject["description"].ToString();
                issueTypeNameList.Add(description);
            }
            return issueTypeNameList;
        }

        public static Dictionary<string, string> getIssueTypeList()
        {
            var issueTypes = new Dictionary<string, string>();
            for (var i = 0; i < issueTypeList.Count; i++)
            {
                var jsonObject = issueTypeList[i] as JObject;
                var code = jsonObject["code"].ToString();
                var description = jsonObject["description"].ToString();
                // Add throws on a repeated code, so codes must be unique. For example,
                // [{"code":"A","description":"Late"}] gives {"A":"Late"}.
                issueTypes.Add(code, description);
            }
            return issueTypes;
        }

    }
}
