/*
 * Shows one depot article's details and moves it to another bay chosen by barcode scan. The
 * constructor fills the labels and registers this page as the app's scan listener, so scans from
 * the Scan button or a scanner arrive in OnBarcodeScan. A scan starting with "BAY" is checked
 * against the server for the current depot, and the bay name is kept in the app-wide App.bay until
 * the user confirms and the update is sent, or declines. A "Session was killed" error sends the
 * user to login; any other error shows a generic server alert.
 */
using AlvoVo;
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;
namespace AlvoVo;

public partial class ArticleDetails : ContentPage, BarcodeScanningDeviceListener
{
    public ArticleDetails(DepotArticle article)
    {
        InitializeComponent();
        // This assignment replaces whatever listener the field held, so later scans go to this
        // page.
        App.barcodeScanningDeviceListener = this;

        Articleid.Text = article.Articleid;
        dimensions.Text = article.dimensions;
        weight.Text = article.weight;
        volume.Text = article.volume;
        Bay.Text = "Bay:" + " " + article.Bay;
    }

    async void OnScanClicked(object sender, EventArgs args)
    {
        // The scanned value comes back through OnBarcodeScan, not from this call.
        BarcodeScannerConnector.SoftScanTrigger();
    }

    public async void OnBarcodeScan(string bay)
    {
        string msg = "";
        string msg1 = "";
        try
        {
            // Newlines are removed so the prefix check and bay lookup see only the code.
            msg = bay.Replace("\n", "");
            // Other scans skip the lookup and continue with any bay App.bay already holds; if none
            // is held, the user is asked to scan a bay.
            if (msg.StartsWith("BAY"))
            {
                DepotBay Bay = await new V6Api().CheckBay(msg, App.depotCode);
                if (Bay == null)
                {
                    await DisplayAlert("Alert", "Bay not registered", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
                else
                {
                    App.bay = Bay.Name;
                }
            }
            
        }
        catch(Exception ex)
        {
            // Session expiry is recognised only by this exact exception message.
            if(ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            activityIndicator.IsRunning = false;
            return;
        }
        
        if (App.bay == null)
        {
            await DisplayAlert("Alert", "Please scan the bay barcode", "OK");
            activityIndicator.IsRunning = false;
            return;
        }
        msg1 = "Do you want to move the item to " + App.bay;
        var answer = await DisplayAlert("Alert", msg1, "Yes", "No");
        if (!answer)
        {
            activityIndicator.IsRunning = false;
            // Clearing forces a new bay scan before the next move.
            App.bay = null;
            return;
        }

        // Only depot code, article id and target bay are filled for the update request.
        DepotArticle req = new(App.depotCode, null, null, null, Articleid.Text, null, App.bay);
        try
        {
            await new V6Api().updateBay(req);
        }
        catch (Exception ex)
        {
            if(ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            activityIndicator.IsRunning = false;
            return;
        }
        
        await DisplayAlert("", "Item moved successfully", "OK");
        // Cleared so the next article does not reuse this bay.
        App.bay = null;
        await Navigation.PushAsync(new Views.DepotArticleSearchPage());

    }
    public async void changeClicked(object sender, EventArgs e)
    {
        await DisplayAlert("", "Please scan the bay barcode", "OK");
    }
    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new Views.DepotArticleSearchPage());
    }
    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new Views.DepotArticleSearchPage());
    }
}
