/*
 * Looks up unloading manifests for a route code, either scanned or typed in, and opens the
 * manifest list page when any are found. The constructor registers the page as
 * App.barcodeScanningDeviceListener, so scans arrive through OnBarcodeScan. The typed path through
 * StartUnloading follows the same steps. Each path asks V7Api to check the code and stores the
 * result in the static App._unloadManifestList, which UnloadingManifestListPage is pushed to read.
 * The activity indicator runs while the calls are in flight and is stopped on every exit.
 */
using AlvoVo.Interfaces;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class UnloadingRoutePage : ContentPage, BarcodeScanningDeviceListener
{
    public UnloadingRoutePage()
    {
        InitializeComponent();
        // Assigning the static listener replaces any page registered before, so scans go to the
        // most recently constructed page of this kind.
        App.barcodeScanningDeviceListener = this;
    }

    private async void OnScanBtnClicked(System.Object sender, System.EventArgs args)
    {
        BarcodeScannerConnector.SoftScanTrigger();
    }

    async void backButton(System.Object sender, System.EventArgs args)
    {
        await Navigation.PushAsync(new DashboardPage());
    }

    private async void backButtonClicked(object sender, System.EventArgs args)
    {
        await Navigation.PushAsync(new DashboardPage());
    }

    public async void OnBarcodeScan(string barcode)
    {
        activityIndicator.IsRunning = true;
        // Removes line feeds from the scanned text, for example "R123\n" becomes "R123"; carriage
        // returns are left in place.
        var route_code = barcode.Replace("\n", "");
        try
        {
            var depotCheck = await V7Api.CheckRouteValid(route_code);

            // A null result from CheckRouteValid sends the code to a second lookup, CheckManValid
            // limited to App.depotCode. A non-null result loads the route's manifests directly.
            if(depotCheck == null)
            {
                var manifestList = await V7Api.CheckManValid(route_code, App.depotCode);
                if(manifestList == null || manifestList.Count() == 0)
                {
                    await DisplayAlert("Alert", "Incorrect Route Code/Manifest", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
                else
                {
                    // The list reaches the next page only through this static field, so it has to
                    // be set before the push.
                    App._unloadManifestList = manifestList;
                    await Navigation.PushAsync(new UnloadingManifestListPage());
                    activityIndicator.IsRunning = false;
                    return;
                }
            }
            else
            {
                // This result is tested only after the try block, where an empty list shows "No
                // Manifests" rather than navigating.
                App._unloadManifestList = await V7Api.GetManifestsListUnload(route_code, App.depotCode);
            }
        }
        catch (System.Exception ex)
        {
            // Any exception from the API calls or from navigation is reported here, and the
            // spinner is stopped before returning.
            Tools.showErrorInfo(this, ex);
            activityIndicator.IsRunning = false;
            return;
        }

        if (App._unloadManifestList.Count != 0)
        {
            await Navigation.PushAsync(new UnloadingManifestListPage());
            activityIndicator.IsRunning = false;
        }
        else
        {
            await DisplayAlert("Alert", "No Manifests", "OK");
            activityIndicator.IsRunning = false;
        }
    }

    private async void StartUnloading(System.Object sender, System.EventArgs args)
    {
        activityIndicator.IsRunning = true;
        // The text from the CarrierCode entry is used exactly as typed, without the newline
        // stripping that scanned input gets.
        var route_code = CarrierCode.Text;
        try
        {
            var depotCheck = await V7Api.CheckRouteValid(route_code);

            if (depotCheck == null)
            {
                var manifestList = await V7Api.CheckManValid(route_code, App.depotCode);
                if (manifestList == null || manifestList.Count() == 0)
                {
                    await DisplayAlert("Alert", "Incorrect Route Code/Manifest", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
                else
                {
                    App._unloadManifestList = manifestList;
                    await Navigation.PushAsync(new UnloadingManifestListPage());
                    activityIndicator.IsRunning = false;
                    return;
                }
            }
            else
            {
                App._unloadManifestList = await V7Api.GetManifestsListUnload(route_code, App.depotCode);
            }
        }
        catch (System.Exception ex)
        {
            Tools.showErrorInfo(this, ex);
            activityIndicator.IsRunning = false;
            return;
        }

        if (App._unloadManifestList.Count != 0)
        {
            await Navigation.PushAsync(new UnloadingManifestListPage());
            activityIndicator.IsRunning = false;
        }
        else
        {
            await DisplayAlert("Alert", "No Manifests", "OK");
            activityIndicator.IsRunning = false;
        }
    }
}
