/*
 * Looks up an item barcode and sends the user to the issue list for its consignment, or offers to
 * add an issue when there are none. Codes arrive three ways, all ending in BarcodeScanned: the
 * app-wide listener callback OnBarcodeScan, a broadcast event from the scanner manager on one
 * device make, and the typed search box. The scan button and incoming broadcasts share the
 * isScanning flag. The found article and issue list are handed to the next page through static App
 * fields.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Services;
using AlvoVo.Utils;
using System;
using System.Collections.Generic;

namespace AlvoVo.Views;



public partial class CustomerIssuePage : ContentPage, BarcodeScanningDeviceListener
{
    /// <summary>
    /// Set only on the device make checked in the constructor and null elsewhere, so every use sits
    /// behind that same check.
    /// </summary>
    private IMAUIScannerManager? scannerManager;
    /// <summary>
    /// Makes the scan button alternate between start and stop; a received result clears it so the
    /// next press starts again.
    /// </summary>
    private bool isScanning = false;
    public CustomerIssuePage()
	{
		InitializeComponent();
        // Makes this page the app-wide target for scans delivered to OnBarcodeScan; a later page
        // assigning itself replaces it.
        App.barcodeScanningDeviceListener = this;
        if (DeviceInfo.Manufacturer.Equals("Urovo"))
        {
            scannerManager = DependencyService.Get<IMAUIScannerManager>();
            scannerManager.BroadcastReceived += OnBroadcastReceived;
        }
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (DeviceInfo.Manufacturer.Equals("Urovo"))
        {
            // Register the broadcast receiver when the page appears
            scannerManager?.RegisterBroadcastReceiver("android.intent.ACTION_DECODE_DATA");
        }
    }

    private void OnBroadcastReceived(object sender, string data)
    {
        // Handle the broadcast data here
        isScanning = false;
        BarcodeScanned(data);
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new DashboardPage());
    }

    void OnScanClicked(object sender, EventArgs args)
    {
        if (DeviceInfo.Manufacturer.Equals("TalvaVel"))
        {
            // Results from this soft trigger come back through OnBarcodeScan.
            BarcodeScannerConnector.SoftScanTrigger();
        }
        else if (DeviceInfo.Manufacturer.Equals("Urovo"))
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

            // Toggle scanning state
            isScanning = !isScanning;
        }
    }

    void OnSearchClicked(object sender, EventArgs args)
    {
        // Typed text is upper-cased before lookup; null text becomes an empty string, which is
        // still sent to the lookup.
        BarcodeScanned(ItemNumber.Text?.ToUpperInvariant() ?? string.Empty);
    }

    public void OnBarcodeScan(string barcode)
    {
        BarcodeScanned(barcode);
    }

    public async void BarcodeScanned(string barcode)
    {
        activityIndicator.IsRunning = true;

        // Strips newlines a scanner appends, so "A123\n" becomes "A123".
        string barcodeScanResult= barcode.Replace("\n", "");

        try
        {
            Jobtrackings? article = await V7Api.GetArticleId(barcodeScanResult);

            if (article != null)
            {
                if (article.Jobref != null)
                {
                    List<Itgcustisu> list = await V7Api.GetIssueListByConRefNo(article.Jobref);

                    // Stored before the count check so both the list page and the add page can
                    // read it.
                    App._issueArticle = article;
                    if (list.Count > 0)
                    {
                        App._issueList = list;
                        await Navigation.PushAsync(new CustomerIssueListPage());
                    }
                    else
                    {
                        if (await DisplayAlert("No Issues", "There were no issues for this consignment. Add one?", "Yes", "No"))
                        {
                            await Navigation.PushAsync(new CustomerIssueAddPage());
                        }
                    }
                }
                else
                {
                    await DisplayAlert("Alert", "Consignment not found.", "OK");
                }
            }
            else
            {
                await DisplayAlert("Alert", "Invalid Item Barcode or Item does not exist.", "OK");
            }

            activityIndicator.IsRunning = false;
        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            Tools.showErrorInfo(this, ex);
        }
    }
}
