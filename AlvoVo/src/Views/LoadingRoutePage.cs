/*
 * Lets the user enter or scan a route code and opens the list of manifests to load for it. Typed
 * text, scans delivered through the app-wide listener, and broadcasts from the device scanner
 * manager all end in CheckRouteCode. CheckRouteCode asks V7Api whether the code is a route and, if
 * not, whether it is a manifest for App.depotCode. Results are stored in App._manifestList before
 * LoadingManifestListPage is pushed. The activity indicator is switched on at each entry point and
 * off on each exit path.
 */
namespace AlvoVo.Views;
using Microsoft.Maui.Controls;
using Models;
using Interfaces;
using RestApi;
using Services;
using System.Linq;
using ZXing.Net.Maui;

public partial class LoadingRoutePage : ContentPage, BarcodeScanningDeviceListener
{
    /// <summary>
    /// Set only when the manufacturer matches in the constructor and stays null otherwise, which is
    /// why later uses check for null.
    /// </summary>
    private IMAUIScannerManager scannerManager;
    /// <summary>
    /// Flips on each button press for the broadcast scanner and is cleared when a result arrives,
    /// so the next press opens the scanner again.
    /// </summary>
    private bool isScanning = false;


    public LoadingRoutePage()
    {
        InitializeComponent();
        // A static field, so the most recently constructed page receives OnBarcodeScan calls.
        App.barcodeScanningDeviceListener = this;
        if (Microsoft.Maui.Devices.DeviceInfo.Manufacturer.Equals("Urovo"))
        {
            scannerManager = DependencyService.Get<IMAUIScannerManager>();
        }
    }

    async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new DashboardPage());
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        if (Microsoft.Maui.Devices.DeviceInfo.Manufacturer.Equals("Urovo"))
        {
            scannerManager?.RegisterBroadcastReceiver("android.intent.ACTION_DECODE_DATA");
            if (scannerManager != null)
            {
                // Removing before adding keeps a single handler across repeated appearances, so
                // one scan triggers only one lookup.
                scannerManager.BroadcastReceived -= OnBroadcastReceived;
                scannerManager.BroadcastReceived += OnBroadcastReceived;
            }
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        if (scannerManager != null)
        {
            // Detaching here stops scans made while another page is shown from reaching this page.
            scannerManager.BroadcastReceived -= OnBroadcastReceived;
        }
    }

    async void StartLoading(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        var carrier_code = CarrierCode.Text;
        CheckRouteCode(carrier_code);
    }


    private async void OnScanBtnClicked(object sender, EventArgs e)
    {
        if (Microsoft.Maui.Devices.DeviceInfo.Manufacturer.Equals("TalvaVel"))
        {
            // The scanned value comes back later through OnBarcodeScan.
            BarcodeScannerConnector.SoftScanTrigger();
        }
        else if (Microsoft.Maui.Devices.DeviceInfo.Manufacturer.Equals("Urovo"))
        {
            if (isScanning)
            {
                scannerManager.StopDecode();
            }
            else
            {
                scannerManager.OpenScanner();
                scannerManager.StartDecode();
            }

            isScanning = !isScanning;
        }
    }

    public async void OnBarcodeScan(string barcode)
    {
        activityIndicator.IsRunning = true;
        // Removes line feeds, so "R12\n" becomes "R12".
        var carrier_code = barcode.Replace("\n", "");
        CheckRouteCode(carrier_code);

    }

    private void OnBroadcastReceived(object sender, string data)
    {
        isScanning = false;
        var carrier_code = data.Replace("\n", "");
        CheckRouteCode(carrier_code);
    }

    private void CameraBarcodeReaderView_BarcodesDetected(object sender, BarcodeDetectionEventArgs e)
    {

    }

    public async void CheckRouteCode(string route_code)
    {
        try
        {
            // A null result means the text is not a route, so the same text is then tried as a
            // manifest number.
            var route_obj = await V7Api.CheckRouteValid(route_code);
            if (route_obj == null)
            {

                var manifest_list = await V7Api.CheckManValidLoading(route_code, App.depotCode);
                if (manifest_list == null || manifest_list.Count() == 0)
                {
                    await DisplayAlert("Alert", "Incorrect Route Code/Manifest", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
                else
                {
                    // Passed through a static field because the next page is built without
                    // arguments.
                    App._manifestList = manifest_list;
                    await Navigation.PushAsync(new LoadingManifestListPage());
                    activityIndicator.IsRunning = false;
                    return;
                }
            }
            App._manifestList = await V7Api.GetManifestsList(route_code, App.depotCode);
        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            Utils.Tools.showErrorInfo(this, ex);
            return;
        }
        // An empty list for a valid route shows an alert and keeps the user on this page.
        if (App._manifestList.Count == 0)
        {
            await DisplayAlert("Alert", "No Manifests", "OK");
            activityIndicator.IsRunning = false;
            return;
        }
        else
        {
            await Navigation.PushAsync(new LoadingManifestListPage());
        }
        activityIndicator.IsRunning = false;

    }

}
