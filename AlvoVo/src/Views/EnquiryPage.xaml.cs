/*
 * Looks up a scanned or typed barcode against the depot and opens a detail page for the result.
 * The constructor registers the page as the app-wide scan listener, so hardware scans and the text
 * box's Completed event both reach OnBarcodeScan. The barcode is first tried as a consignment. If
 * that fails, it is tried as a single article. Each article is enriched with dimensions through an
 * article-id lookup followed by an item-volume lookup. The activity indicator is switched off on
 * every exit path.
 */
using AlvoVo.RestApi;
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.Utils;
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using static Microsoft.Maui.ApplicationModel.Permissions;

namespace AlvoVo.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class EnquiryPage : ContentPage, BarcodeScanningDeviceListener
{
    public EnquiryPage()
    {
        InitializeComponent();
        // Overwrites whichever listener was stored before, so scans go to the most recently
        // constructed page.
        App.barcodeScanningDeviceListener = this;
    }

    async void OnScanClicked(Object sender, EventArgs args)
    {
        BarcodeScannerConnector.SoftScanTrigger();
    }

    async void OnSearchClicked(object sender, System.EventArgs args)
    {
        await Navigation.PushAsync(new EnquiryStockItemsPage());
    }

    async void backButton(Object sender, EventArgs args)
    {
        // Pushes a fresh DashboardPage rather than popping, so the navigation stack keeps growing.
        await Navigation.PushAsync(new DashboardPage());
    }

    async void backButtonClicked(object sender, System.EventArgs args)
    {
        await Navigation.PushAsync(new DashboardPage());
    }

    public async void OnBarcodeScan(string barcode)
    {
        activityIndicator.IsRunning = true;
        try
        {
            // Strips line feeds, so "ABC\n" becomes "ABC" before any lookup.
            string articleScan = barcode.Replace("\n", "");

            List<DepotArticle> consignmentArticles = await V7Api.GetConsignmentDetails(articleScan, App.depotCode);

            // An empty list means the barcode is not a consignment, so it falls back to a
            // single-article lookup.
            if (consignmentArticles.Count != 0)
            {
                // Dimensions are copied onto each article in place, with two sequential calls per
                // article. A null tracking record or null item leaves that article's dimensions
                // unchanged.
                foreach (DepotArticle cArt in consignmentArticles)
                {
                    Jobtrackings jtk = await V7Api.GetArticleId(cArt.Articleid);
                    if (jtk != null)
                    {
                        Oxciteme fromItems = await V7Api.GetArticleVolume(jtk.Itemid.ToString());
                        if (fromItems != null)
                        {
                            cArt.Length = fromItems.Length;
                            cArt.Width = fromItems.Width;
                            cArt.Height = fromItems.Height;
                            cArt.ItemWt = fromItems.ItemWt;
                            cArt.ItemVol = fromItems.ItemVol;
                        }
                    }
                }

                Oxcconne conData = await V7Api.GetConDetails(articleScan);
                await Navigation.PushAsync(new EnquiryConsignmentViewPage(consignmentArticles, articleScan, conData));
            }
            else
            {
                DepotArticle conArt = await V7Api.GetArticleDetails(articleScan, App.depotCode);


                if (conArt == null)
                {
                    await DisplayAlert("Alert", "Does not exist in Depot", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
                // The article exists in the depot but has no consignment reference.
                if (conArt.ConRefNo == null)
                {
                    string message = $"Item is unregistered in the system and exists in {App.depotCode}";
                    await DisplayAlert("Alert", message, "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }

                // Fetched before the tracking check, so it is discarded when that check fails.
                Oxcconne data = await V7Api.GetConDetails(conArt.ConRefNo);

                Jobtrackings jtk = await V7Api.GetArticleId(conArt.Articleid);
                if (jtk == null)
                {
                    await DisplayAlert("Alert", "Article barcode[" + barcode + " not in system", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }

                // May be null and is passed on as-is.
                Oxciteme fromItems = await V7Api.GetArticleVolume(jtk.Itemid.ToString());

                await Navigation.PushAsync(new EnquiryArticleViewPage(articleScan, conArt, data, fromItems));

                
            }
            // Reached after navigation on both successful branches.
            activityIndicator.IsRunning = false;
        }
        catch (Exception e)
        {
            // Any exception from a lookup or from navigation lands here.
            activityIndicator.IsRunning = false;
            Tools.showErrorInfo(this, e);
            
        }
    }

    private void txtBarcode_Completed(object sender, EventArgs e)
    {
        // Pressing Enter in the text box runs the same path as a hardware scan.
        OnBarcodeScan(this.txtBarcode.Text);
    }
}
