/*
 * Runs the second step of a depot stock take. It shows the articles and equipment already counted,
 * records new barcode scans against the stock take given by id, and on finishing compares the
 * scanned lines with the depot's expected articles before opening StockTake3. Shared state lives
 * in static App fields such as _depotArticles, _stockTakeArticles, _stockTakeEquipment and
 * _newStockTake, which this page both reads and overwrites. Scans reach the page through
 * OnBarcodeScan because the constructor registers it as App.barcodeScanningDeviceListener; the
 * scan button only fires a software trigger. Each server call goes through a new V6Api, and each
 * failure ends in an alert.
 */
using System;

using System.Collections.Generic;

using AlvoVo.RestApi;
using AlvoVo.Models;
using Plugin.Maui.Audio;
using Microsoft.AppCenter.Analytics;
using Device = Microsoft.Maui.Controls.Device;
using System.Linq;
using AlvoVo.Interfaces;

namespace AlvoVo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class StockTake2 : ContentPage, BarcodeScanningDeviceListener
{
    /// <summary>
    /// Stock take identifier from the caller; every stock take line this page reads, stores,
    /// updates or removes is keyed by it.
    /// </summary>
    int id;
    /// <summary>
    /// Articles shown in ArticlesListView, each with its size and weight data copied in. Its Count
    /// sets the counted label after scans and deletes, so it must stay in step with the server's
    /// lines.
    /// </summary>
    List<DepotArticle> list = new List<DepotArticle>();
    public StockTake2(int id)
    {
        InitializeComponent();
        // The labels are first filled from whatever the App collections hold when the page is
        // built. Later scans and deletes overwrite them with the shorter "Expected -" and "Counted
        // -" texts.
        expected.Text = "Expected Items -" + " " + App._depotArticles.Count();
        counted.Text = "Counted Items -" + " " + App._stockTakeArticles.Count();
        this.id = id;
        // This routes hardware and soft-trigger scans to OnBarcodeScan. It is a single field, so
        // whichever page assigned it last receives the scans.
        App.barcodeScanningDeviceListener = this;

        // A fresh stock take has nothing to reload, so the constructor calls getUI only when
        // resuming. getUI is async void and is not awaited, so the constructor returns at its
        // first await and the lists fill in later.
        if (!App._newStockTake)
        {
            getUI();
        }
        // The flag is used up here, so the next construction of this page reloads unless another
        // page sets it to true again.
        App._newStockTake = false;

    }
    /// <summary>
    /// Rebuilds both lists from the server. For each scanned line it fetches the article, then its
    /// item record, then the volume record, and copies length, width, height, weight and volume
    /// onto the article before adding it to list. Equipment names come from matching each equipment
    /// Code, as text, against the line's ArticleId. Any exception in the article loop ends the
    /// method, so equipment is not loaded either.
    /// </summary>
    public async void getUI()
    {
        activityIndicator.IsRunning = true;

        // With no scanned articles the article list is left unbound and only equipment is loaded.
        if (App._stockTakeArticles.Count() != 0)
        {
            foreach (var item in App._stockTakeArticles)
            {

                try
                {
                    // A null detail is skipped without an alert, so that line is not shown.
                    DepotArticle UIDepotArticleDetails = await new V6Api().GetArticleDetail(item.ArticleId);
                    if (UIDepotArticleDetails != null)
                    {
                        // Dimensions take two lookups: the article id yields a record whose Itemid
                        // is the key for GetArticleVolume.
                        var jobtrackings = await new V6Api().GetArticleId(UIDepotArticleDetails.Articleid);
                        var oxcitem = await new V6Api().GetArticleVolume((jobtrackings.Itemid).ToString());
                        UIDepotArticleDetails.Length = oxcitem.Length;
                        UIDepotArticleDetails.Width = oxcitem.Width;
                        UIDepotArticleDetails.Height = oxcitem.Height;
                        UIDepotArticleDetails.ItemWt = oxcitem.ItemWt;
                        UIDepotArticleDetails.ItemVol = oxcitem.ItemVol;
                        list.Add(UIDepotArticleDetails);
                    }

                }

                catch (Exception e)
                {
                    // Errors are told apart only by the exception message. The exact text "Session
                    // was killed" pushes LoginPage after the alert; anything else gets a generic
                    // server alert. The same pattern repeats in every handler below.
                    if (e.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");
                        activityIndicator.IsRunning = false;
                        await Navigation.PushAsync(new LoginPage());
                    }
                    else
                    {
                        await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                        activityIndicator.IsRunning = false;
                    }
                    return;

                }
            }
            ArticlesListView.ItemsSource = list;
            activityIndicator.IsRunning = false;

        }


        try
        {
            //depots
            if (App._stockTakeEquipment != null && App._stockTakeEquipment.Count() != 0)
            {
                Equipment.Text = "Equipment";

                foreach (var item in App._stockTakeEquipment)
                {
                    // The full equipment list is fetched again on each pass and cached in
                    // App._equipments, which OnBarcodeScan also overwrites.
                    App._equipments = await new V6Api().GetEquipments();
                    // Codes are compared as strings against the line's ArticleId; for example,
                    // Code 42 matches ArticleId "42".
                    var equip = App._equipments.FirstOrDefault(x => x.Code.ToString().Equals(item.ArticleId));
                    item.eqName = equip.Name;

                }
                EquipmentListView.ItemsSource = App._stockTakeEquipment;
                activityIndicator.IsRunning = false;
            }
            activityIndicator.IsRunning = false;
        }
        catch (Exception e)
        {
            if (e.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoginPage());
            }
            else
            {
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                activityIndicator.IsRunning = false;
            }
            return;

        }
    }
    /// <summary>
    /// Both back handlers clear _newStockTake so the StockTake page does not start a new count.
    /// They push a new StockTake page rather than popping this one.
    /// </summary>
    private async void backButton(object sender, EventArgs args)
    {
        App._newStockTake = false;
        await Navigation.PushAsync(new StockTake());
    }
    /// <summary>
    /// Identical to backButton.
    /// </summary>
    private async void backButtonClicked(object sender, EventArgs args)
    {
        App._newStockTake = false;
        await Navigation.PushAsync(new StockTake());
    }
    /// <summary>
    /// Unlike the back handlers, this leaves App._newStockTake unchanged.
    /// </summary>
    private async void StartAdding(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new StockTake());
    }

    private async void OnScanClicked(object sender, EventArgs args)
    {
        // Only triggers the scanner; the result comes back through OnBarcodeScan.
        BarcodeScannerConnector.SoftScanTrigger();
    }

    /// <summary>
    /// Finalizing reloads the expected articles and the scanned lines from the server, works out
    /// the found and missing sets, and fills in each found article's depot code. It then opens
    /// StockTake3. Each stage returns early with an alert on failure, stopping the spinner and
    /// staying on this page unless the session was killed.
    /// </summary>
    private async void OnFinishClicked(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;

        bool answer = await DisplayAlert("Confirm", "Do you want to finalize the stock take?", "Yes", "No");
        if (!answer)
        {
            activityIndicator.IsRunning = false;
            return;
        }
        else
        {
            try
            {
                App._depotArticles = await new V6Api().GetDepotArticles(App.depotCode);
                // The last argument picks the kind of line: 1 for articles here and 2 for
                // equipment below, the same values OnBarcodeScan stores.
                App._stockTakeArticles = await new V6Api().GetStockTakeArticles(App.depotCode, id, 1);

                // Found lines are scanned lines whose ArticleId is not among the depot's expected
                // articles; missing articles are expected ones with no scanned line. For example,
                // expected {A,B} and scanned {B,C} give found {C} and missing {A}. Both are
                // deferred Where queries that read the App fields when enumerated, so they reflect
                // whatever those fields hold at that time.
                App._foundArticles = App._stockTakeArticles.Where(p => !App._depotArticles.Any(p2 => p2.Articleid == p.ArticleId));

                App._missingArticles = App._depotArticles.Where(p =>!App._stockTakeArticles.Any(p2 => p2.ArticleId == p.Articleid));

                App._stockTakeEquipment = await new V6Api().GetStockTakeEquipment(App.depotCode, id, 2);
            }
            catch (Exception e)
            {
                if (e.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                }
                return;
            }
            try
            {
                // Each found line is looked up again to record the depot that holds it; this loop
                // enumerates the deferred _foundArticles query.
                foreach (DepotStockTakeLine item in App._foundArticles)
                {
                    DepotArticle UIDepotArticleDetails = await new V6Api().GetArticleDetail(item.ArticleId);
                    item.depot = UIDepotArticleDetails.DepotCode;
                }
            }

            catch (Exception e)
            {
                if (e.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                }
                return;

            }

            // Both go to StockTake3 (the older StockTake4 is not in the project); with no scanned
            // lines its article lists are empty. The count is the one just reloaded from the server.
            if (App._stockTakeArticles.Count() == 0)
            {
                await Navigation.PushAsync(new StockTake3(id));
                activityIndicator.IsRunning = false;

            }
            else
            {
                await Navigation.PushAsync(new StockTake3(id));
                activityIndicator.IsRunning = false;
            }
        }


    }
    /// <summary>
    /// Removes one article from the stock take. The server line is deleted first, and the local
    /// list is filtered only after that call and the detail lookup succeed, so a failed delete
    /// leaves the display as it was.
    /// </summary>
    async void OnDeleteSwipeItemInvoked(object sender, EventArgs e)
    {
        bool answer = await DisplayAlert("Alert", "Do you want to remove the item?", "Yes", "No");
        if (!answer)
            return;
        activityIndicator.IsRunning = true;
        // Kada korisnik pritisne Delete opciju, poziva se sa ove metode. Dostupne opcije smo definisali pomocu SwipeItem-a iz Swipeview-a
        // Morali smo raditi konverziju pošto je proslijeđena kao MenuItem nepoznatog tipa
        var selectedItem = (sender as SwipeItem).BindingContext as DepotArticle;
        try
        {
            // Only the stock take id and the article id identify the line to remove; the other
            // fields are passed as null.
            DepotStockTakeLine depot = new DepotStockTakeLine(id, selectedItem.Articleid, null, null, null);
            await new V6Api().RemoveItemLine(depot);

            DepotArticle UIDepotArticleDetails = await new V6Api().GetArticleDetail(selectedItem.Articleid);

            DepotArticle article = UIDepotArticleDetails;
            // RemoveAll drops every entry with that article id, so any repeated entries in list
            // all disappear.
            list.RemoveAll(s => s.Articleid.Equals((article).Articleid));
            counted.Text = "Counted -" + " " + list.Count();
            // Clearing ItemsSource before assigning the same List again forces the list view to
            // redraw, since a plain List raises no change notifications.
            ArticlesListView.ItemsSource = null;
            ArticlesListView.ItemsSource = list;
            activityIndicator.IsRunning = false;
        }

        catch (Exception ex)
        {
            if (ex.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoginPage());
            }
            else
            {
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                activityIndicator.IsRunning = false;
            }
            return;
        }
        return;
    }
    /// <summary>
    /// Handles a scanned code. The barcode is first tried as an article id, and if no article is
    /// found it is looked up among the equipment barcodes. Equipment scans are stored or updated as
    /// kind 2 lines and the equipment list is reloaded. Article scans are refused if already
    /// scanned; otherwise they get their dimensions, are added to list and are stored as kind 1
    /// lines.
    /// </summary>
    public async void OnBarcodeScan(string barcode)
    {
        activityIndicator.IsRunning = true;
        // Scanners may append a newline; removing it means the lookups and the stored line use the
        // bare code.
        barcode = barcode.Replace("\n", "");

        try
        {
            DepotArticle articleDetails = await new V6Api().GetArticleDetail(barcode);
            if (articleDetails == null)
            {
                // Both equipment tables are fetched again on every scan that matches no article,
                // and cached on App.
                var equipmentsBarcodes = await new V6Api().GetEquipmentsBarcodes();
                App._equipmentsBarcodes = equipmentsBarcodes;

                var equipments = await new V6Api().GetEquipments();
                App._equipments = equipments;

                var equipment = App._equipmentsBarcodes.FirstOrDefault(x => (x.Barcode == barcode));
                if (equipment != null)
                {


                    var equip = App._equipments.FirstOrDefault(x => (x.Code == equipment.EquipmentCode));
                    try
                    {
                        // Equipment may be scanned more than once: an existing line is updated,
                        // otherwise a new one is stored, both with the same values.
                        DepotStockTakeLine alreadyScanned = await new V6Api().alreadyScanned(id, equip.Code.ToString());
                        if (alreadyScanned != null)
                        {

                            DepotStockTakeLine s = new DepotStockTakeLine(id, (equip.Code).ToString(), 1, 1, 2);
                            await new V6Api().UpdateDepotStockTakeLine(s);

                        }
                        else
                        {
                            DepotStockTakeLine depot = new DepotStockTakeLine(id, (equip.Code).ToString(), 1, 1, 2);
                            await new V6Api().StoreDepotStockTakeLine(depot);
                        }
                    }

                    catch (Exception e)
                    {
                        if (e.Message == "Session was killed")
                        {
                            await DisplayAlert("Error", "Session was killed", "OK");
                            activityIndicator.IsRunning = false;
                            await Navigation.PushAsync(new LoginPage());
                        }
                        else
                        {
                            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                            activityIndicator.IsRunning = false;
                        }
                        return;
                    }
                    try
                    {
                        // Reloading from the server, rather than adding locally, keeps the
                        // equipment list equal to the stored lines.
                        App._stockTakeEquipment = await new V6Api().GetStockTakeEquipment(App.depotCode, id, 2);
                    }
                    catch (Exception e)
                    {
                        if (e.Message == "Session was killed")
                        {
                            await DisplayAlert("Error", "Session was killed", "OK");
                            activityIndicator.IsRunning = false;
                            await Navigation.PushAsync(new LoginPage());
                        }
                        else
                        {
                            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                            activityIndicator.IsRunning = false;
                        }
                        return;

                    }
                    foreach (var item in App._stockTakeEquipment)
                    {
                        var equipmen = App._equipments.FirstOrDefault(x => x.Code.ToString().Equals(item.ArticleId));
                        item.eqName = equipmen.Name;
                    }
                    EquipmentListView.ItemsSource = App._stockTakeEquipment;
                    Equipment.Text = "Equipment";
                    activityIndicator.IsRunning = false;
                    return;


                }
                else
                {

                    // The code is neither an article nor a known equipment barcode, so nothing is
                    // stored.
                    await DisplayAlert("", "Item cannot be identified", "OK");
                    activityIndicator.IsRunning = false;
                    return;

                }



            }

            else
            {
                try
                {
                    // The depot's stock take is refreshed on App before the duplicate check.
                    App._depotStockTake = await new V6Api().GetDepotStockTake(App.depotCode, App.UserName);
                    // Unlike equipment, an article is counted once; a repeat scan only shows an
                    // alert.
                    DepotStockTakeLine alreadyScanned = await new V6Api().alreadyScanned(id, barcode);
                    if (alreadyScanned != null)
                    {
                        await DisplayAlert("Alert", "Item is already scanned", "OK");
                        activityIndicator.IsRunning = false;
                        return;
                    }
                }
                catch (Exception e)
                {
                    if (e.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");
                        activityIndicator.IsRunning = false;
                        await Navigation.PushAsync(new LoginPage());
                    }
                    else
                    {
                        await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                        activityIndicator.IsRunning = false;
                    }
                    return;

                }

                // These lookups sit outside the inner try but inside the outer one, so their
                // failures get the outer alert handling.
                var jobtrackings = await new V6Api().GetArticleId(articleDetails.Articleid);
                var oxcitem = await new V6Api().GetArticleVolume((jobtrackings.Itemid).ToString());
                articleDetails.Length = oxcitem.Length;
                articleDetails.Width = oxcitem.Width;
                articleDetails.Height = oxcitem.Height;
                articleDetails.ItemWt = oxcitem.ItemWt;
                articleDetails.ItemVol = oxcitem.ItemVol;

                list.Add(articleDetails);


                barcode = barcode.Replace("\n", "");

                // The barcode itself is saved as the line's article id, with kind 1 for articles.
                DepotStockTakeLine depot = new DepotStockTakeLine(id, barcode, 1, 1, 1);
                await new V6Api().StoreDepotStockTakeLine(depot);
                expected.Text = "Expected -" + " " + App._depotArticles.Count();
                counted.Text = "Counted -" + " " + (list).Count();
                articleDetails = null;

            }
        }


        catch (Exception e)
        {
            if (e.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoginPage());
            }
            else
            {
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                activityIndicator.IsRunning = false;
            }
            return;

        }
        // Only the article path reaches this point; equipment scans, unknown codes, repeat scans
        // and all errors return earlier.
        ArticlesListView.ItemsSource = null;
        ArticlesListView.ItemsSource = list;
        activityIndicator.IsRunning = false;

        return;
    }
}
