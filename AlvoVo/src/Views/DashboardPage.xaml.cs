/*
 * Menu page that shows the current user's name and depot code from App-wide state and opens a
 * different page for each button by pushing it onto the navigation stack. Some handlers first
 * fetch depot data from V7Api into static App fields and only then push the page. Logout may write
 * a log entry, then stops the idle timer and returns to LoginPage. Exceptions in those
 * network-backed handlers are caught and shown through Tools.showErrorInfo.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;
using System;
using System.Net.Http;

namespace AlvoVo.Views;

public partial class DashboardPage : ContentPage
{
    public DashboardPage()
    {
        InitializeComponent();
        // The labels are filled once, from App static fields, when the page is constructed.
        name.Text = App.UserName;
        depot.Text = App.depotCode;
    }

    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoginPage());
    }
    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoginPage());
    }
    private async void Logout(object sender, EventArgs args)
    {
        try
        {
        // A null device log skips the log update but still stops the timer and navigates.
        var data = await V7Api.GetDeviceLog(App.DeviceId, App.UserId, App.depotCode, App.Authtoken);
        if (data != null)
        {
            // The log table is updated only when KilledBy is null.
            if (data.KilledBy == null)
            {
                Igxxusere igxxuser = new Igxxusere(App.UserId, App.password, 0);
                await V7Api.UpdateLogTable(new LogTable(App.DeviceId, App.UserId, App.depotCode, App.Authtoken));
            }
        }
        ((App)Application.Current).StopIdleTimer();
        // This is reached only if the API calls succeed. On an exception, control jumps to the
        // catch, so the idle timer keeps running and the page stays open.
        await Navigation.PushAsync(new LoginPage());
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }
    }

    private async void Loading(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingRoutePage());
    }

    private async void Unloading(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingRoutePage());
    }
    private async void Enquiry(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new EnquiryPage());
    }

    private async void Activities(object sender, EventArgs args)
    {
        try
        {
            // The list is stored in App._currentActivities before ActivityListPage is created, so
            // a failed fetch never opens the page.
            App._currentActivities = await V7Api.GetCurrentActivities(App.depotCode);
            await Navigation.PushAsync(new ActivityListPage());
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }
    }

    private async void Depot(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        try
        {
            App._depotStatics = await V7Api.GetDepotStatics(App.depotCode);
            await Navigation.PushAsync(new DepotSummaryPage());
            // The indicator stops on both paths. On success, that happens only after the push has
            // completed.
            activityIndicator.IsRunning = false;
        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            Tools.showErrorInfo(this, ex);
        }
    }

    private async void Floor(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new StockTakeListPage());
    }

    private async void Issues(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new CustomerIssuePage());
    }
    private async void Settings(object sender, EventArgs args)
    {
    }


    private async void About(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new AboutPage());
    }
}
