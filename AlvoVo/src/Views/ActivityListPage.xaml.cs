/*
 * Shows the app-wide current activities list with its count, and sends a tapped entry to a loading
 * or unloading edit page. The tapped item is stored in a shared App field before navigation, and
 * loading entries also fetch manifest details first.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;
using System;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics.Platform;
using Microsoft.Maui.Layouts;

namespace AlvoVo.Views;

public partial class ActivityListPage : ContentPage
{    
    public ActivityListPage()
	{
        InitializeComponent();

        // The count is read once at construction, so this label shows the collection size at that
        // moment.
        count.Text = "Current Activities" + " -" + " " + App._currentActivities.Count.ToString();

        ActivitiesListView.ItemsSource = App._currentActivities;
    }

    /// <summary>
    /// Pushes a new dashboard page onto the stack instead of popping back to an earlier one.
    /// </summary>
    async void backButton(object sender, System.EventArgs args)
    {
        await Navigation.PushAsync(new DashboardPage());
    }

    async void backButtonClicked(object sender, System.EventArgs args)
    {
        await Navigation.PushAsync(new DashboardPage());
    }

    async void OnItemSelected(object sender, ItemTappedEventArgs e)
    {
        ManifestInfo item = e.Item as ManifestInfo;

        item.CurrentActivities = true;

        // Any LoadingStatus other than 1 takes the unloading branch.
        if (item.LoadingStatus == 1) //Manifests that need to be loaded
        {
            App._manifestInfo = item;

            try
            {
                // If this call throws, the error is shown and no page is pushed, but
                // App._manifestInfo and CurrentActivities stay set.
                App._manifestDetails = await V7Api.IsManifestLoadingSubmitted(App._manifestInfo.manNo);
            }
            catch (Exception ex)
            {
                Tools.showErrorInfo(this, ex);
                return;
            }

            activityIndicator.IsRunning = true;

            await Navigation.PushAsync(new LoadingManifestEditPage());

            activityIndicator.IsRunning = false;

        }
        else //Manifests that need to be unloaded
        {
            App._manifestInfoUnload = item;

            activityIndicator.IsRunning = true;

            await Navigation.PushAsync(new UnloadingManifestEditPage());

            activityIndicator.IsRunning = false;
        }
    }
}
