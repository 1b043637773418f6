/*
 * Builds a read-only loading summary for a manifest whose scanned articles and equipment are split
 * across two trailers, then submits it. The constructor reads shared state on App: loaded
 * articles, the current job, equipment, manifest info and trailer capacities. It groups articles
 * and equipment by trailer number, sums counts, weights and volumes into fields, and writes them
 * to the labels. FinalSubmit reuses those same sums, so they hold only what the constructor
 * computed. FinalSubmit also refuses to post until the server reports a signature for the
 * manifest.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlvoVo.Views;
public partial class LoadingSummary2TrailerPage
{
    /// <summary>
    /// First and second distinct trailers from the loaded articles, in order of first appearance.
    /// </summary>
    ArticleTracking trail1;
    ArticleTracking trail2;
    /// <summary>
    /// Equipment units loaded per trailer, as the sum of QuantityLoaded.
    /// </summary>
    int total1;
    int total2;
    /// <summary>
    /// weight1 and weight2 are equipment weights, and weight3 and weight4 are article weights, for
    /// trailers 1 and 2. Each trailer's total adds its matching pair.
    /// </summary>
    Decimal weight1;
    Decimal weight2;
    Decimal weight3;
    Decimal weight4;
    Decimal volume1;
    Decimal volume2;

    /// <summary>
    /// Filled asynchronously by getDGItems with the reference numbers of consignments whose Hazchem
    /// flag is Y.
    /// </summary>
    List<string> DGConList = new()
    {
    };

    List<ConsignmentArticle> articlesTrailer1 = new();
    List<ConsignmentArticle> articlesTrailer2 = new();
    List<EquipmentTrans> equipmentTrailer1 = new();
    List<EquipmentTrans> equipmentTrailer2 = new();

    public LoadingSummary2TrailerPage()
    {
        InitializeComponent();
        // getDGItems is async void and is not awaited, so its API calls keep running after the
        // constructor returns. DGConList may still be growing while the page is shown.
        getDGItems();

        // Needs at least two distinct non-null trailer numbers; with fewer, ElementAt throws and
        // the page cannot be built. Any trailers after the second are ignored.
        var trailers = App._loadedArticlesList.Where(x => x.TrailerNo != null).DistinctBy(x => x.TrailerNo);
        trail1 = trailers.ElementAt(0);
        trail2 = trailers.ElementAt(1);

        // Only scanned articles count, and both trailers are matched against each article's
        // trailer1 property.
        articlesTrailer1 = App._loadingOrUnloadingJob.articles.Where(x => x.isScanned && x.trailer1.Equals(trail1.TrailerNo)).ToList();
        articlesTrailer2 = App._loadingOrUnloadingJob.articles.Where(x => x.isScanned && x.trailer1.Equals(trail2.TrailerNo)).ToList();

        equipmentTrailer1 = App._equipmentsList.Where(x => x.FleetNo.Equals(trail1.TrailerNo)).ToList();
        equipmentTrailer2 = App._equipmentsList.Where(x => x.FleetNo.Equals(trail2.TrailerNo)).ToList();


        foreach (var equip in equipmentTrailer1)
        {
            total1 += equip.QuantityLoaded;
            // Weight is per unit, so an item of 12.5 kg with QuantityLoaded 4 adds 50 kg while
            // total1 grows by 4.
            weight1 = (decimal)(weight1 + equip.EquipmentWeight * equip.QuantityLoaded);
        }

        foreach (var art in articlesTrailer1)
        {
            weight3 = (decimal)(weight3 + art.weight);
            volume1 = (decimal)(volume1 + art.volume);
        }


        foreach (var equip in equipmentTrailer2)
        {
            total2 += equip.QuantityLoaded;
            weight2 = (decimal)(weight2 + equip.EquipmentWeight * equip.QuantityLoaded);
        }

        foreach (var art in articlesTrailer2)
        {
            weight4 = (decimal)(weight4 + art.weight);
            volume2 = (decimal)(volume2 + art.volume);
        }
        from_Loc.Text = App._manifestInfo.fromDepot;
        to_Loc.Text = App._manifestInfo.toDepot;
        man_No.Text = App._manifestInfo.manNo;
        rego1.Text = trail1.TrailerNo;
        rego2.Text = trail2.TrailerNo;

        articles_count1.Text = articlesTrailer1.Count.ToString();
        articles_count2.Text = articlesTrailer2.Count.ToString();
        equipments_count1.Text = total1.ToString();
        equipments_count2.Text = total2.ToString();
        // Total weight adds equipment weight to article weight.
        total_Weight1.Text = $"{"Total Weight:"} {(weight1 + weight3)}/{App._trailer1capacity.MaxWeight} {"kg"}";
        total_volume1.Text = $"{"Total Volume:"} {volume1}/{App._trailer1capacity.MaxVolume} {"m3"}";
        total_Weight2.Text = $"{"Total Weight:"} {(weight2 + weight4)}/{App._trailer2capacity.MaxWeight} {"kg"}";
        total_volume2.Text = $"{"Total Volume:"} {volume2}/{App._trailer2capacity.MaxVolume} {"m3"}";

        equipWeight1.Text = $"{weight1} {"kg"}";
        equipWeight2.Text = $"{weight2} {"kg"}";
        artWeight1.Text = $"{weight3} {"kg"}";
        artWeight2.Text = $"{weight4} {"kg"}";
        artVolume1.Text = $"{volume1} {"m3"}";
        artVolume2.Text = $"{volume2} {"m3"}";
        UsersListView.ItemsSource = App._loadingUsers;
    }

    private async void getDGItems()
    {
        try
        {
            var consignments = App._loadingOrUnloadingJob.consignments;
            foreach (var con in consignments)
            {
                var results = await V7Api.GetDGcon(con.refNumber);
                // Only an exact, case-sensitive "Y" marks a consignment. A failing call jumps to
                // the catch, which leaves the remaining consignments unchecked.
                if (results.Hazchem.Equals("Y"))
                {
                    DGConList.Add(con.refNumber);
                }
            }

        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }
    }

    public async void FinalSubmit(object sender, EventArgs e)
    {
        try
        {
            {
                // Submission needs at least one scanned article on either trailer; equipment alone
                // is not enough.
                if (articlesTrailer1.Count == 0 && articlesTrailer2.Count == 0)
                {
                    await DisplayAlert("Alert", "Please load the items", "OK");
                    return;
                }
            }
            // The server must hold a signature for the manifest. An empty list means none has been
            // captured yet.
            var sign = await V7Api.GetSign(App._manifestInfo.manNo);

            if (sign.Count == 0)
            {
                await DisplayAlert("Alert", "Signature is required", "OK");
                return;
            }
            var oxccactd = new Oxccactd(App._loadingOrUnloadingJob, App.UserName);
            // Weights are passed per trailer, but articles and equipment go in as combined counts
            // across both trailers.
            var manifest_summary = new Manifestsummary
            (
                App._manifestInfo.manNo,
                "Loaded",
                App._manifestInfo.fromDepot,
                App._manifestInfo.toDepot,
                trail1.TrailerNo,
                trail2.TrailerNo,
                null,
                articlesTrailer1.Count() + articlesTrailer2.Count(),
                total1 + total2,
                weight1 + weight3,
                weight2 + weight4,
                null,
                volume1,
                volume2,
                null,
                App.UserName
            );
            var manifest_info = new ManifestInfo(2, null, App._manifestInfo.manNo);

            // The two summaries are posted at the same time and the status only after both. If
            // any of them fails, the error is shown and navigation is skipped.
            var completed = await Task.WhenAll(
                V7Api.Summary(oxccactd),
                V7Api.AddManifestSummary(manifest_summary)
            );
            await V7Api.Status(manifest_info);

            await DisplayAlert("", "Successfuly saved the transactions", "OK");
            // On success the dashboard is pushed on top of this page rather than replacing it.
            await Navigation.PushAsync(new DashboardPage());
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);

        }
    }
    public async void Photo(object sender, EventArgs e)
    {
        // The manifest's photos are loaded into the shared App._photos before the photo page
        // opens.
        App._photos = await V7Api.GetPhotos(App._manifestInfo.manNo);
        await Navigation.PushAsync(new LoadingPhotoTakePage());
    }

    public async void Signature(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new LoadingSignatureAddPage());
    }


}
