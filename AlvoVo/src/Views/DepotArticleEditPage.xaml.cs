/*
 * Shows one depot article's details and moves it to another bay by scanning. The constructor fills
 * the labels and makes this page the app-wide barcode listener, which OnBarcodeScan implements. A
 * scan starting with "BAY" is checked against the depot and kept in the shared App.bay field. Once
 * the user confirms, the article's new bay is sent to the API, App.bay is cleared and the search
 * page is pushed.
 */
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class DepotArticleEditPage : ContentPage, BarcodeScanningDeviceListener
{

    public DepotArticleEditPage(DepotArticle article)
    {


        InitializeComponent();
        // Stores this page in the shared listener field, so that OnBarcodeScan on this page is the
        // handler for scans.
        App.barcodeScanningDeviceListener = this;
        Articleid.Text = article.Articleid;

        dimensions.Text = article.dimensions;
        weight.Text = article.weight;
        volume.Text = article.volume;

        Bay.Text = $"{"Bay:"} {article.Bay}";
    }

    private async void OnScanClicked(object sender, EventArgs args)
    {

        BarcodeScannerConnector.SoftScanTrigger();
    }


    public async void OnBarcodeScan(string bay)
    {
        try
        {
            // Strips line feeds so the prefix check and lookup see a bare name, e.g. "BAY12\n"
            // becomes "BAY12".
            var bayName = bay.Replace("\n", "");

            // Other scans skip the lookup and use whatever bay App.bay already holds from an
            // earlier scan.
            if (bayName.StartsWith("BAY"))
            {
                var bayResult = await V7Api.CheckBay(bayName, App.depotCode);
                if (bayResult == null)
                {
                    await DisplayAlert("Alert", "Bay not registered", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
                App.bay = bayResult.Name;
            }

            // Reached when no valid bay has been scanned in this call or an earlier one.
            if (App.bay == null)
            {
                await DisplayAlert("Alert", "Please scan the bay barcode", "OK");
                activityIndicator.IsRunning = false;
                return;
            }
            string showMsg = $"Do you want to move the item to {App.bay}";
            bool result = await DisplayAlert("Alert", showMsg, "Yes", "No");
            if (!result)
            {
                activityIndicator.IsRunning = false;
                // Declining clears the bay, so the next move needs a fresh bay scan.
                App.bay = null;
                return;
            }
            // Only the depot code, article id and new bay are filled in; the other fields are
            // null.
            DepotArticle depotArticle = new DepotArticle(App.depotCode, null, null, null, Articleid.Text, null, App.bay);
            await V7Api.updateBay(depotArticle);
            
            await DisplayAlert("", "Item moved successfully", "OK");
            // Cleared after success so the next article does not reuse this bay.
            App.bay = null;
            await Navigation.PushAsync(new DepotArticleSearchPage());
        }

        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }


    }

    public async void changeClicked(object sender, EventArgs e)
    {

        await DisplayAlert("", "Please scan the bay barcode", "OK");

    }

    async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new DepotArticleSearchPage());
    }

    async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new DepotArticleSearchPage());
    }
}
