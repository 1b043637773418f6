/*
 * Shows a read-only summary of a loading manifest, built from static state on App
 * (_LoadingFinalSubmit, _loadingStart, _manifestInfo, _loadingUsers) that must be filled before
 * this page is constructed. Most button handlers fetch what a sub-page needs through RestApi.V7Api
 * and store it back on App before pushing that page, so the sub-pages read their data from App
 * rather than from constructor arguments. Errors are shown through Tools.showErrorInfo, and where
 * a handler returns early, navigation does not happen.
 */
using Microsoft.Maui.Controls;
using AlvoVo.Utils;
using System.Linq;

namespace AlvoVo.Views;

public partial class LoadingManifestDetailsPage : ContentPage
{
    public LoadingManifestDetailsPage()
    {
        InitializeComponent();
        // An UnloadingStatus of 1 or 2 is the same test onEditClicked uses to refuse editing. Here
        // the edit button is only recolored, not disabled.
        if ( App._manifestInfo.UnloadingStatus == 1 || App._manifestInfo.UnloadingStatus == 2) {
            editBtn.BackgroundColor = Colors.White;
        }
        // These three fields are set outside the try block, so they still show if a later step
        // throws.
        from_Loc.Text = App._LoadingFinalSubmit.FromDepot;
        to_Loc.Text = App._LoadingFinalSubmit.ToDepot;
        man_No.Text = App._LoadingFinalSubmit.ManNo;
        try
        {
            dateStart.Text = $"{App._loadingStart.ActDateStr} {App._loadingStart.ActTimeStr}";

            // The nested try lets a failing end time leave dateEnd blank without skipping the rest
            // of the summary.
            try
            {
                dateEnd.Text = App._LoadingFinalSubmit.ActivityTimeStr.ToString();
            }
            catch (Exception) { }
            // When there is no first or second trailer, the carrier row is collapsed to zero
            // height and its text is whitened.
            if (App._LoadingFinalSubmit.Trailer1 == null && App._LoadingFinalSubmit.Trailer2 == null)
            {
                carrierName.TextColor = Colors.White;
                carrierName.HeightRequest = 00;
                arrow.TextColor = Colors.White;
                arrow.HeightRequest = 00;
                carrier.HeightRequest = 00;
            }
            else
            {
                // Null trailers interpolate as empty strings, so a lone Trailer1 "T1" shows as
                // "T1" followed by four spaces.
                carrier.Text = $"{App._LoadingFinalSubmit.Trailer1}{"  "}{App._LoadingFinalSubmit.Trailer2}{"  "}{App._LoadingFinalSubmit.Trailer3}";
                carrier.Padding = new Thickness(-10, 00, 00, 10);
            }
            UsersListView.ItemsSource = App._loadingUsers;
            art_count.Text = App._LoadingFinalSubmit.ArticlesCount.ToString();
            eq_count.Text = App._LoadingFinalSubmit.EquipmentCount.ToString();
        }
        catch (Exception e)
        {
            // Any exception here leaves the remaining fields after the failing step unfilled.
            Tools.showErrorInfo(this, e);
        }

    }
    private async void backButton(object sender, EventArgs args)
    {
        
            // The back handlers push a new list page instead of popping, so the navigation stack
            // grows with each use.
            await Navigation.PushAsync(new LoadingManifestListPage());

    }
    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingManifestListPage());
    }

    private async void onArticleClicked(object sender, EventArgs args)
    {

        try
        {
            App._loadedArticles = await RestApi.V7Api.GetLoadedList(App._manifestInfo.docNo);
            // This keeps only articles that have a ConRefNo, and only the first article for each
            // ConDocNo. For example, ConDocNo values A, A, B give two entries. The query is
            // deferred, so it is evaluated each time it is enumerated.
            App._loadedarticlesGroupedByCon = App._loadedArticles
                        .Where(x => x.ConRefNo != null)
                        .DistinctBy(x => x.ConDocNo);
        }
        catch (Exception e)
        {
            Tools.showErrorInfo(this, e);
            return;
        }
        await Navigation.PushAsync(new LoadingArticleDetailsListPage());
    }
    private async void onEquipClicked(object sender, EventArgs args)
    {
        try
        {
            // Both lists must load before navigation. A failure in either one shows the error and
            // stays on this page.
            App._equipments = await RestApi.V7Api.GetEquipments();
            App._loadedEquipments = await RestApi.V7Api.GetManifestLoadedEquipments(App._manifestInfo.docNo);
            await Navigation.PushAsync(new LoadingEquipmentViewPage());
        }
        catch (Exception e)
        {
            Tools.showErrorInfo(this, e);
        }
    }

    private async void onSignClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingSignatureViewPage(App._manifestInfo.manNo));
    }

    private async void onImagesClicked(object sender, EventArgs args)
    {
        try
        {
            activityIndicator.IsRunning = true;
            App._photos = await RestApi.V7Api.GetPhotos(App._manifestInfo.manNo);
            activityIndicator.IsRunning = false;
        }
        catch (Exception e)
        {
            Tools.showErrorInfo(this, e);
            return;
        }

        await Navigation.PushAsync(new LoadingPhotoListPage());
    }
    private async void onViewcarrierClicked(object sender, EventArgs args)
    {
        try
        {
            // Each present trailer is resolved to a fleet number, and that fleet number's capacity
            // is then fetched. For an absent trailer, the matching App capacity keeps whatever
            // value it already had.
            if (App._LoadingFinalSubmit.Trailer1 != null)
            {
                var trlr = await RestApi.V7Api.CheckTrailer(App._LoadingFinalSubmit.Trailer1);
                App._trailer1capacity = await RestApi.V7Api.GetVehicleWeight(trlr.FleetNo);
            }

            if (App._LoadingFinalSubmit.Trailer2 != null)
            {
                var trlr = await RestApi.V7Api.CheckTrailer(App._LoadingFinalSubmit.Trailer2);
                App._trailer2capacity = await RestApi.V7Api.GetVehicleWeight(trlr.FleetNo);
            }
            if (App._LoadingFinalSubmit.Trailer3 != null)
            {
                var trlr = await RestApi.V7Api.CheckTrailer(App._LoadingFinalSubmit.Trailer3);
                App._trailer3capacity = await RestApi.V7Api.GetVehicleWeight(trlr.FleetNo);
            }
        }
        catch (Exception e)
        {
            Tools.showErrorInfo(this, e);
            return;
        }

        await Navigation.PushAsync(new LoadingCarrierPage());
    }
    private async void onEditClicked(object sender, EventArgs args)
    {
        if (App._manifestInfo.UnloadingStatus == 1 || App._manifestInfo.UnloadingStatus == 2)
        {
            await DisplayAlert("Alert", "Cannot be edited since unloading has been started", "OK");
        }
        else
        {
            // The flag is set before the edit page is pushed. Nothing on this page clears it.
            App._editManifest = true;
            await Navigation.PushAsync(new LoadingManifestEditPage());
        }
        
    }
}
