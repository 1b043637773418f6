/*
 * Builds a loading summary for three trailers from shared app data and submits the finished load.
 * The constructor takes the first three distinct trailers from the loaded articles list. For each
 * trailer it gathers the scanned articles and the equipment, then sums counts, weights and volumes
 * into fields. The labels and FinalSubmit both read those fields. The constructor also starts
 * getDGItems, which checks each consignment for a Hazchem flag while the page is already showing.
 * FinalSubmit validates the load, sends the transaction and the manifest summary together, and
 * only after both succeed posts the status and opens the dashboard.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using System.Threading.Tasks;
using Microsoft.Maui.Networking;

namespace AlvoVo;

public partial class SummaryTrailer2 : ContentPage
{
    /// <summary>
    /// Holds the reference numbers of consignments whose lookup returned Hazchem "Y". getDGItems
    /// fills it after the constructor has returned.
    /// </summary>
    List<string> DGConList = new List<string>();

    /// <summary>
    /// Set once in the constructor. FinalSubmit reads their counts to decide whether anything was
    /// loaded.
    /// </summary>
    List<ConsignmentArticle> articlesTrailer1 = new List<ConsignmentArticle>();
    List<ConsignmentArticle> articlesTrailer2 = new List<ConsignmentArticle>();
    List<ConsignmentArticle> articlesTrailer3 = new List<ConsignmentArticle>();
    List<EquipmentTrans> equipmentTrailer1 = new List<EquipmentTrans>();
    List<EquipmentTrans> equipmentTrailer2 = new List<EquipmentTrans>();
    List<EquipmentTrans> equipmentTrailer3 = new List<EquipmentTrans>();

    /// <summary>
    /// Chosen in the constructor. Their TrailerNo values drive the article and equipment filters
    /// and are sent in the manifest summary.
    /// </summary>
    ArticleTracking trail1;
    ArticleTracking trail2;
    ArticleTracking trail3;

    /// <summary>
    /// Sum of QuantityLoaded over each trailer's equipment.
    /// </summary>
    int total1 = 0;
    int total2 = 0;
    int total3 = 0;
    /// <summary>
    /// weight1, weight2 and weight5 hold equipment weight, and weight3, weight4 and weight6 hold
    /// article weight, for trailers one, two and three. A trailer's total is its pair added
    /// together, for example weight1 + weight3.
    /// </summary>
    decimal weight1 = 0;
    decimal weight2 = 0;
    decimal weight3 = 0;
    decimal weight4 = 0;
    decimal weight5 = 0;
    decimal weight6 = 0;
    /// <summary>
    /// Sum of article volume for each trailer.
    /// </summary>
    decimal volume1 = 0;
    decimal volume2 = 0;
    decimal volume3 = 0;

    public SummaryTrailer2()
    {
        InitializeComponent();
        getDGItems();

        // DistinctBy keeps the first entry for each TrailerNo in list order, so trailer one is
        // whichever trailer appears first in the loaded list.
        var distinctTrailers = App._loadedArticlesList.DistinctBy(x => x.TrailerNo);

        // ElementAt throws if fewer than three distinct trailers were loaded, so this page needs
        // at least three.
        trail1 = distinctTrailers.ElementAt(0);
        trail2 = distinctTrailers.ElementAt(1);
        trail3 = distinctTrailers.ElementAt(2);

        // Only scanned articles count. Each one is matched on its trailer1 field against the
        // chosen trailer's number.
        articlesTrailer1 = App._loadingOrUnloadingJob.articles.Where(x => x.isScanned && x.trailer1.Equals(trail1.TrailerNo)).ToList();
        articlesTrailer2 = App._loadingOrUnloadingJob.articles.Where(x => x.isScanned && x.trailer1.Equals(trail2.TrailerNo)).ToList();
        articlesTrailer3 = App._loadingOrUnloadingJob.articles.Where(x => x.isScanned && x.trailer1.Equals(trail3.TrailerNo)).ToList();
        // Equipment belongs to a trailer when its FleetNo equals the trailer number.
        equipmentTrailer1 = App._equipmentsList.Where(x => x.FleetNo.Equals(trail1.TrailerNo)).ToList();

        foreach (var Equipment in equipmentTrailer1)
        {
            total1 += Equipment.QuantityLoaded;
            // Multiplication binds before ??, so a null product adds 0. For example, a weight of
            // 25 with quantity 4 adds 100.
            weight1 += Equipment.EquipmentWeight * Equipment.QuantityLoaded ?? 0;
        }
        foreach (var Article in articlesTrailer1)
        {
            // A null weight or volume adds nothing to the sum.
            weight3 += Article.weight ?? 0;
            volume1 += Article.volume ?? 0;
        }

        equipmentTrailer2 = App._equipmentsList.Where(x => x.FleetNo.Equals(trail2.TrailerNo)).ToList();
        foreach (var Equipment in equipmentTrailer2)
        {
            total2 += Equipment.QuantityLoaded;
            weight2 += Equipment.EquipmentWeight * Equipment.QuantityLoaded ?? 0;
        }
        foreach (var Article in articlesTrailer2)
        {
            weight4 += Article.weight ?? 0;
            volume2 += Article.volume ?? 0;
        }

        equipmentTrailer3 = App._equipmentsList.Where(x => x.FleetNo.Equals(trail3.TrailerNo)).ToList();
        foreach (var Equipment in equipmentTrailer3)
        {
            total3 += Equipment.QuantityLoaded;
            weight5 += Equipment.EquipmentWeight * Equipment.QuantityLoaded ?? 0;
        }
        foreach (var Article in articlesTrailer3)
        {
            weight6 += Article.weight ?? 0;
            volume3 += Article.volume ?? 0;
        }

        //Header
        from_Loc.Text = App._manifestInfo.fromDepot;
        to_Loc.Text = App._manifestInfo.toDepot;
        man_No.Text = App._manifestInfo.manNo;

        //Trailer 1
        rego1.Text = trail1.TrailerNo;
        articles_count1.Text = articlesTrailer1.Count.ToString();
        equipments_count1.Text = total1.ToString();

        //Trailer 2
        rego2.Text = trail2.TrailerNo;
        articles_count2.Text = articlesTrailer2.Count.ToString();
        equipments_count2.Text = total2.ToString();

        //Trailer 3
        rego3.Text = trail3.TrailerNo;
        trailer_articles_count.Text = articlesTrailer3.Count.ToString();
        trailer_equipments_count.Text = total3.ToString();

        //Total Weight
        total_Weight1.Text = "Total Weight:" + " " + (weight1 + weight3).ToString() + "/" + App._trailer1capacity.MaxWeight + " " + "kg";
        total_Weight2.Text = "Total Weight:" + " " + (weight2 + weight4).ToString() + "/" + App._trailer2capacity.MaxWeight + " " + "kg";
        trailer_total_Weight.Text = "Total Weight:" + " " + (weight5 + weight6).ToString() + "/" + App._trailer3capacity.MaxWeight + " " + "kg";

        //Total Volume
        total_volume1.Text = "Total Volume:" + " " + volume1 + "/" + App._trailer1capacity.MaxVolume + " " + "cm3";
        total_volume2.Text = "Total Volume:" + " " + volume2 + "/" + App._trailer2capacity.MaxVolume + " " + "cm3";
        trailer_total_volume.Text = "Total Volume:" + " " + volume3 + "/" + App._trailer3capacity.MaxVolume + " " + "cm3";

        //Trailer 1 weight
        equipWeight1.Text = weight1 + " " + "kg";
        artWeight1.Text = weight3 + " " + "kg";

        //Trailer 2 weight
        equipWeight2.Text = weight2 + " " + "kg";
        artWeight2.Text = weight4 + " " + "kg";

        //Trailer 3 weight
        trailer_equipWeight.Text = weight5 + " " + "kg";
        trailer_artWeight.Text = weight6 + " " + "kg";

        //Trailer 1 volume
        artVolume1.Text = volume1 + " " + "m3";

        //Trailer 2 volume
        artVolume2.Text = volume2 + " " + "m3";

        // trailer 3 volume
        trailer_artVolume.Text = volume3 + " " + "m3";

        // Binds the list of users recorded for this loading.
        UsersListView.ItemsSource = App._loadingUsers;
    }

    /// <summary>
    /// Looks up each consignment one at a time and waits for each reply before the next. The method
    /// is async void and the constructor does not await it, so the list may still be filling after
    /// the page opens. On the first failure it shows an alert and breaks out of the loop, leaving
    /// the remaining consignments unchecked. If the message is "Session was killed", it also opens
    /// the login page.
    /// </summary>
    private async void getDGItems()
    {
        List<Consignment> consganments = App._loadingOrUnloadingJob.consignments;

        foreach (Consignment con in consganments)
        {
            try
            {
                var DG = await new V6Api().GetDGcon(con.refNumber);

                // Only an exact "Y" adds the consignment to the list.
                if (DG.Hazchem.Equals("Y"))
                {
                    DGConList.Add(con.refNumber);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    await Navigation.PushAsync(new LoginPage());
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                }
                break;
            }
        }
    }

    /// <summary>
    /// Runs its checks in order: at least one scanned article on any trailer, a saved signature for
    /// the manifest, then network access. A failed check shows an alert and returns before anything
    /// is sent.
    /// </summary>
    public async void FinalSubmit(System.Object sender, System.EventArgs e)
    {
        if (articlesTrailer1.Count == 0 && articlesTrailer2.Count == 0 && articlesTrailer3.Count == 0)
        {
            await DisplayAlert("Alert", "Please load the items", "OK");
            return;
        }
        try
        {
            // A null result means no signature exists for this manifest number. Exceptions are
            // handled below by comparing their message.
            var sign1 = await new V6Api().GetSign(App._manifestInfo.manNo);

            if (sign1 == null)
            {
                await DisplayAlert("Alert", "Signature is required", "OK");
                return;
            }
        }
        catch (Exception ex)
        {
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                await Navigation.PushAsync(new LoginPage());
            }
            else
            {
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            }
            return;
        }
        if (Connectivity.NetworkAccess == NetworkAccess.None)
        {
            await DisplayAlert("Alert", "No internet Connection", "OK");
            return;
        }

        try
        {
            // Both payloads use the totals computed when the page opened, not values read again
            // now.
            Oxccactd oxccactd = new Oxccactd(App._loadingOrUnloadingJob, App.UserName);
            // Carries the article count across all three trailers, the total equipment quantity,
            // each trailer's combined equipment and article weight, and each trailer's article
            // volume.
            Manifestsummary manifestsummary = new Manifestsummary(App._manifestInfo.manNo, "Loaded",
                App._manifestInfo.fromDepot, App._manifestInfo.toDepot, trail1.TrailerNo, trail2.TrailerNo, trail3.TrailerNo,
                (articlesTrailer1.Count() + articlesTrailer2.Count() + articlesTrailer3.Count()), (total1 + total2 + total3), (weight1 + weight3), (weight2 + weight4),
                (weight5 + weight6), volume1, volume2, volume3, App.UserName);
            ManifestInfo statusInfo = new ManifestInfo(2, null, App._manifestInfo.manNo);

            // The summary and transaction requests start together and finish in no fixed order.
            // The status request starts only after both have saved.
            Task<bool> response1 = new V6Api().Summary(oxccactd);
            Task<bool> response2 = new V6Api().AddManifestSummary(manifestsummary);

            // Awaiting rethrows if any call throws; a failed save reports no success. The calls
            // report failure by throwing, never by a false result.
            await Task.WhenAll(response1, response2);
            // Reached only when neither earlier request threw.
            await new V6Api().Status(statusInfo);

            await DisplayAlert("", "Successfuly saved the transactions", "OK");
            // Runs only after all three requests complete without an exception.
            await Navigation.PushAsync(new Dashboard());
        }
        catch (Exception ex)
        {
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                await Navigation.PushAsync(new LoginPage());
            }
            else
            {
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            }
        }
    }

    public async void Photo(System.Object sender, System.EventArgs e)
    {
        await Navigation.PushAsync(new Views.LoadingPhotoTakePage());
    }

    public async void Signature(System.Object sender, System.EventArgs e)
    {
        await Navigation.PushAsync(new Views.LoadingSignatureAddPage());
    }

}
