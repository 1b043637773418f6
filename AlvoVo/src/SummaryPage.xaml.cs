using Microsoft.VisualBasic;
using Newtonsoft.Json;
using AlvoVo.Models;
using AlvoVo.RestApi;
using ZXing.Net.Maui;
#if __ANDROID__
using Android.Bluetooth;
using Com.Vanstone.Trans.Api;
using Com.Vanstone.Trans;
using AlvoVo.Platforms.Android.Services;
using Platform = Microsoft.Maui.ApplicationModel.Platform;
using Microsoft.Maui.Devices;
#endif
namespace AlvoVo;

public partial class SummaryPage : ContentPage
{
    decimal? totalWeight;
    public SummaryPage()
    {
        InitializeComponent();
        getDGItems();
        from_Loc.Text = App._manifestInfo.fromDepot;
        to_Loc.Text = App._manifestInfo.toDepot;
        man_No.Text = App._manifestInfo.manNo;
        articles_count.Text = App._loadedArticlesList.Count().ToString();
        equipments_count.Text = App._loadingOrUnloadingJob.equipmentsScannedCount.ToString();
        UsersListView.ItemsSource = App._loadingUsers;
        artWeight.Text = $"{App._loadingOrUnloadingJob.articlesWeight} {"kg"}";
        artVolume.Text = $"{App._loadingOrUnloadingJob.articlesVolume} {"m3"}";
        equipWeight.Text = $"{App._loadingOrUnloadingJob.equipmentsWeight} {"kg"}";
        totalWeight = App._loadingOrUnloadingJob.articlesWeight + App._loadingOrUnloadingJob.equipmentsWeight;
        if (App.Rego == null)
        {
            total_Weight.Text = $"{totalWeight.ToString()}{"kg"}";
            total_volume.Text = $"{App._loadingOrUnloadingJob.articlesVolume}{"m3"}";
        }
        else
        {
            total_Weight.Text = $"{totalWeight.ToString()}/{App._oxvcapae.MaxWeight} {"kg"}";
            if (App._oxvcapae.MaxWeight == 0)
            {
                progress1.ProgressTo(1, 100, Easing.Linear);
            }
            else
            {
                progress1.ProgressTo((double)((totalWeight / (decimal?)App._oxvcapae.MaxWeight) ?? 0), 100, Easing.Linear);
            }
            if (App._oxvcapae.MaxVolume == 0)
            {
                progress2.ProgressTo(1, 100, Easing.Linear);
            }
            else
            {
                progress2.ProgressTo((double)(App._loadingOrUnloadingJob.articlesVolume / App._oxvcapae.MaxVolume), 100, Easing.Linear);
            }
            progress1.HeightRequest = 300;
            progress1.ProgressColor = totalWeight < (decimal?)App._oxvcapae.MaxWeight && totalWeight != null && (decimal?)App._oxvcapae.MaxWeight != null ? Colors.Green : Colors.Red;
            progress2.ProgressColor = App._loadingOrUnloadingJob.articlesVolume < App._oxvcapae.MaxVolume && App._loadingOrUnloadingJob.articlesVolume != null && App._oxvcapae.MaxVolume != null ? Colors.Green : Colors.Red;
            total_volume.Text = $"{App._loadingOrUnloadingJob.articlesVolume}/{App._oxvcapae.MaxVolume} {"m3"}";
        }
        dgCount.Text = DGConList.Count().ToString();
    }
    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingJobWorkstation());
    }
    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingJobWorkstation());
    }
    List<string> DGConList = new List<string>();
    private async void getDGItems()
    {
        var consignments = App._loadingOrUnloadingJob.consignments;
        foreach (var con in consignments)
        {
            try
            {
                var response = await new V6Api().GetDGcon(con.refNumber);
                if (response.Hazchem.Equals("Y"))
                    DGConList.Add(con.refNumber);
            }
            catch (Exception ex)
            {
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                    return;
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
            }
        }
        dgCount.Text = DGConList.Count().ToString();
    }
    public async void FinalSubmit(object sender, EventArgs e)
    {
        try
        {
            var ManifestLoadedStatus = await new V6Api().GetLoadingDetails(App._manifestInfo.manNo);
            if (ManifestLoadedStatus != null)
            {
                if (!App._editManifest)
                {
                    await DisplayAlert("Alert", "Manifest already submitted", "OK");
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            else
            {
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                activityIndicator.IsRunning = false;
                return;
            }
        }

        if (App._loadedArticlesList.Count() == 0)
        {
            await DisplayAlert("Alert", "Please load the items", "OK");
        }
        else
        {
            try
            {
                if ((await new V6Api().GetSign(App._manifestInfo.manNo)).Count == 0)
                {
                    await DisplayAlert("Alert", "Signature is required", "OK");
                    return;
                }
                var FleetNo = await new V6Api().GetManifestDetails(App._manifestInfo.manNo);
                if (FleetNo.fleetNo != null)
                {
                    try
                    {
                        var Rego = await new V6Api().GetRego(FleetNo.fleetNo);
                        if (Rego.Rego == null)
                        {
                            await DisplayAlert("Alert", "Rego is not associated to the vehicle", "OK");
                            return;
                        }
                        else
                        {
                            App.Rego = Rego.Rego;
                        }
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message == "Session was killed")
                        {
                            await DisplayAlert("Error", "Session was killed", "OK");
                            activityIndicator.IsRunning = false;
                            await Navigation.PushAsync(new LoginPage());
                            return;
                        }
                        else
                        {
                            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                            activityIndicator.IsRunning = false;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                    return;
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
            }
            if (App.Rego == null)
                await DisplayAlert("Alert", "No carrier attached", "OK");
            else
            {
                if (App._editManifest)
                {
                    try
                    {
                        var summary = new Manifestsummary(App._manifestInfo.manNo, "Loaded", App._manifestInfo.fromDepot,
                                    App._manifestInfo.toDepot, App.Rego, null, null, App._loadedArticlesList.Count, App._loadingOrUnloadingJob.equipmentsScannedCount, totalWeight, null,
                                    null, App._loadingOrUnloadingJob.articlesVolume, null, null, App.UserName);
                        var mnfsummry = new V6Api().UpdateManifestSummary(summary);
                        await Task.WhenAll(mnfsummry);
                        await DisplayAlert("", "Successfuly saved the transactions", "OK");
                        foreach (var consignment in App._loadingOrUnloadingJob.consignments)
                        {
                            if (consignment.articlesScannedCount > 0)
                            {
                                var Summary2 = new Oxccactd((int)consignment.consignmentId, "C", "LOADED", App.UserName,
                                    "Loading Completed", consignment.refNumber);
                                await new V6Api().UpdateSummary(Summary2);
                            }
                        }
                        await Navigation.PushAsync(new Dashboard());
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message == "Session was killed")
                        {
                            await DisplayAlert("Error", "Session was killed", "OK");
                            activityIndicator.IsRunning = false;
                            await Navigation.PushAsync(new LoginPage());
                            return;
                        }
                        else
                        {
                            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                            activityIndicator.IsRunning = false;
                            return;
                        }
                    }
                }
                else
                {
                    try
                    {
                        var summary = new Manifestsummary(App._manifestInfo.manNo, "Loaded", App._manifestInfo.fromDepot,
                                App._manifestInfo.toDepot, App.Rego, null, null, App._loadedArticlesList.Count, App._loadingOrUnloadingJob.equipmentsScannedCount, totalWeight, null,
                                null, App._loadingOrUnloadingJob.articlesVolume, null, null, App.UserName);
                        var summary2 = new Oxccactd(App._loadingOrUnloadingJob, App.UserName);
                        var status = new ManifestInfo(2, null, App._manifestInfo.manNo);
                        var mnfsummry = new V6Api().AddManifestSummary(summary);
                        var sumry = new V6Api().Summary(summary2);
                        await Task.WhenAll(mnfsummry, sumry);
                        await new V6Api().Status(status);
                        await DisplayAlert("", "Successfuly saved the transactions", "OK");
                        foreach (var consignment in App._loadingOrUnloadingJob.consignments)
                        {
                            if (consignment.articlesScannedCount > 0)
                            {
                                var Summary2 = new Oxccactd((int)consignment.consignmentId, "C", "LOADED", App.UserName,
                                    "Loading Completed", consignment.refNumber);
                                await new V6Api().Summary(Summary2);
                            }
                        }
                        await Navigation.PushAsync(new Dashboard());
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message == "Session was killed")
                        {
                            await DisplayAlert("Error", "Session was killed", "OK");
                            activityIndicator.IsRunning = false;
                            await Navigation.PushAsync(new LoginPage());
                            return;
                        }
                        else
                        {
                            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                            activityIndicator.IsRunning = false;
                            return;
                        }
                    }
                }
            }
        }
    }
    public async void Photo(object sender, EventArgs e)
    {
        try
        {
            activityIndicator.IsRunning = true;
            App._photos = await new V6Api().GetPhotos(App._manifestInfo.manNo);
            activityIndicator.IsRunning = false;
        }
        catch (Exception ex)
        {
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            else
            {
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                activityIndicator.IsRunning = false;
                return;
            }
        }
        await Navigation.PushAsync(new Views.LoadingPhotoTakePage());
        return;
    }
    public async void Signature(object sender, EventArgs e)
    {
        try
        {
            activityIndicator.IsRunning = true;
            if ((await new V6Api().GetSign(App._manifestInfo.manNo)).Count != 0)
            {
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new Views.LoadingSignatureEditPage());
            }
            else
            {
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new Signature());
            }
        }
        catch (Exception ex)
        {
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            else
            {
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                activityIndicator.IsRunning = false;
                return;
            }
        }
    }
    public async void OnPrintClicked(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new Views.LoadingPrintPage());
    }
}
