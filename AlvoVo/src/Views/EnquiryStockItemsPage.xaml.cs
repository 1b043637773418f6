/*
 * Lets a depot user look up one article by scanned or typed code, shows its consignment, manifest,
 * location and missing/found status, and then mark it missing or found. Scans reach the page
 * through OnBarcodeScan, and typed codes through go. Both paths call performOperation, which
 * queries V7Api in turn for the article, its consignment stage and any missing-article record,
 * then enables the two action buttons to match. performOperation stores the article in
 * App._article, which missingArticle and found read, so those actions rely on an earlier
 * successful lookup. After either action succeeds, a fresh copy of this page is pushed.
 */
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class EnquiryStockItemsPage : ContentPage, BarcodeScanningDeviceListener
{

    ArticleTracking depotItem;
    public EnquiryStockItemsPage()
    {
        InitializeComponent();


        // Registers this instance as the app-wide scan listener; each newly constructed page
        // replaces the previous registration.
        App.barcodeScanningDeviceListener = this;
    }

    /// <summary>
    /// Navigates by pushing a new EnquiryPage onto the stack rather than popping back to an
    /// existing one.
    /// </summary>
    async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new EnquiryPage());
    }
    async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new EnquiryPage());
    }
    async void OnScanBtnClicked(object sender, EventArgs e)
    {
        // Starts a software-triggered scan; the scanned value is handled by OnBarcodeScan.
        BarcodeScannerConnector.SoftScanTrigger();
    }
    public async void OnBarcodeScan(string barcode)
    {
        // Only "\n" is removed, so "ABC123\n" becomes "ABC123"; a trailing "\r" would stay in the
        // code sent to the lookup.
        String trimmedBarcode = barcode.Replace("\n", "");
        performOperation(trimmedBarcode);
    }
    async void go(object sender, EventArgs args)
    {
        // Only null is rejected; an empty string passes this check and is sent to the lookup.
        if (ArticleCode.Text == null)
        {
            await DisplayAlert("Alert", "Cannot be empty", "OK");
            return;
        }
        // Both buttons are enabled before the lookup; performOperation then sets their final state
        // from the result.
        foundArticle.IsEnabled = true;
        foundArticle.Background = Colors.DarkBlue;
        missing.IsEnabled = true;
        missing.Background = Colors.DarkBlue;
        performOperation(ArticleCode.Text);

    }
    /// <summary>
    /// Builds the displayed state from three lookups: article by barcode, consignment stage by
    /// ConRefNo, then missing/found record by ScanId, with the stage and ActivityType deciding
    /// which buttons are offered.
    /// </summary>
    public async void performOperation (String barcode)
    {
        activityIndicator.IsRunning = true;
        // Clears the previous result first, so a failed or not-found lookup leaves no stale
        // details on screen.
        ScanId.Text = null;
        consignment.Text = null;
        manifest.Text = null;
        location.Text = null;
        InTransit.Text = null;
        markedMissingOrLost.Text = null;
        // Writes the code back into the entry so a scanned value is visible, like a typed one.
        ArticleCode.Text = barcode;
        try
        {
            var art = await V7Api.GetAllArticles(barcode);
            // A null article means the code is unknown; neither action is offered.
            if (art == null)
            {
                foundArticle.IsEnabled = false;
                foundArticle.Background = Colors.White;
                missing.IsEnabled = false;
                missing.Background = Colors.White;
                await DisplayAlert("Alert", "Does not exist", "OK");
                activityIndicator.IsRunning = false;
                return;
            }
            else
            {
                // Stages 3, 4 and 6 also fall into the final else below, which disables both
                // buttons, so for those stages only the location and InTransit text set here reach
                // the labels.
                var cons = await V7Api.GetConStage(art.ConRefNo);
                if (cons.StageNum == 3)
                {
                    art.location = "PICKED UP";
                    foundArticle.IsEnabled = false;
                    foundArticle.Background = Colors.White;
                    missing.IsEnabled = false;
                    missing.Background = Colors.White;
                }
                if (cons.StageNum == 4)
                {
                    art.location = "IN TRANSIT";
                    foundArticle.Background = Colors.White;
                    missing.IsEnabled = false;
                    art.InTransit = $"{"Carrier :"} {art.TrailerNo}";
                    missing.Background = Colors.White;
                }
                if (cons.StageNum == 6)
                {
                    art.location = "DELIVERED";
                    foundArticle.Background = Colors.White;
                    missing.IsEnabled = false;
                    missing.Background = Colors.White;
                }
                // Stage 5 also matches the next check, and every branch inside it reassigns
                // location, so this text is replaced before display.
                if (cons.StageNum == 5)
                {
                    art.location = "ONBOARD FOR DELIVERY";
                    foundArticle.Background = Colors.White;
                    missing.IsEnabled = false;
                    missing.Background = Colors.White;
                }
                // Stages 1, 2 and 5 are the ones where missing/found actions can be offered.
                if (cons.StageNum == 1 || cons.StageNum == 2 || cons.StageNum == 5)
                {
                    if (art.ActivityType.Equals("UNLOADED"))
                    {
                        art.location = $"{"Depot :"} {art.DepotCode}";
                        // Unloaded at the user's own depot: the existing record decides whether
                        // the item can be marked missing, found, or both.
                        if (App.depotCode.Equals(art.DepotCode))
                        {
                            var missArticle = await V7Api.GetArticleInfo(art.ScanId);
                            if (missArticle == null)
                            {
                                // No record yet, so the item can only be reported missing.
                                foundArticle.IsEnabled = false;
                                foundArticle.Background = Colors.White;

                                missing.IsEnabled = true;
                                missing.Background = Colors.DarkBlue;
                            }
                            else if (missArticle != null && missArticle.MissingDepot != null && missArticle.MissingDepot.Equals(App.depotCode))
                            {
                                // Already marked missing from this depot, so only the found action
                                // is offered.
                                foundArticle.IsEnabled = true;
                                foundArticle.Background = Colors.DarkBlue;

                                missing.IsEnabled = false;
                                missing.Background = Colors.White;
                                art.markedMissingOrLost = $"{"Item is marked as missing from "} {missArticle.MissingDepot}";
                            }
                            else
                            {
                                // A record exists but is not a missing mark from this depot, so
                                // both actions stay available and the found depot is reported.
                                foundArticle.IsEnabled = true;
                                foundArticle.Background = Colors.DarkBlue;

                                missing.IsEnabled = true;
                                missing.Background = Colors.DarkBlue;
                                art.markedMissingOrLost = $"{"Item is marked as found in "} {missArticle.FoundDepot}";
                            }
                        }
                        else
                        {
                            // Unloaded at another depot: only found is offered, and a missing
                            // message is shown when the record has no FoundDepot.
                            missing.IsEnabled = false;
                            missing.Background = Colors.White;

                            foundArticle.IsEnabled = true;
                            foundArticle.Background = Colors.DarkBlue;
                            var missItem = await V7Api.GetArticleInfo(art.ScanId);
                            if (missItem != null && missItem.FoundDepot == null)
                            {
                                art.markedMissingOrLost = $"{"Item is marked as missing from "} {missItem.MissingDepot}";
                            }
                        }
                    }
                    else 
                    {
                        // Not unloaded: the record's comments decide the state. MissingComment is
                        // checked first, so a record carrying both comments is treated as missing.
                        var missArticle = await V7Api.GetArticleInfo(art.ScanId);
                        if (missArticle != null && missArticle.MissingComment != null)
                        {
                            art.location = $"{"Depot :"} {art.DepotCode}";

                            foundArticle.IsEnabled = true;
                            foundArticle.Background = Colors.DarkBlue;

                            missing.IsEnabled = false;
                            missing.Background = Colors.White;
                        }
                        else if (missArticle != null && missArticle.FoundComment != null)
                        {
                            art.location = $"{"Depot :"} {art.DepotCode}";
                            foundArticle.IsEnabled = false;
                            foundArticle.Background = Colors.White;

                            missing.IsEnabled = true;
                            missing.Background = Colors.DarkBlue;
                        }
                        else
                        {
                            // With no record or no comments, the article is shown as in transit
                            // with its trailer number, and no action is offered.
                            art.location = "IN TRANSIT";
                            foundArticle.IsEnabled = false;
                            art.InTransit = $"{"Carrier :"} {art.TrailerNo}";
                            foundArticle.Background = Colors.White;

                            missing.IsEnabled = false;
                            missing.Background = Colors.White;
                        }
                    }

                }
                else 
                {
                    // Any stage other than 1, 2 or 5, including unrecognised values, disables both
                    // actions.
                    foundArticle.IsEnabled = false;
                    foundArticle.Background = Colors.White;

                    missing.IsEnabled = false;
                    missing.Background = Colors.White;
                }
                // Shared with missingArticle and found, which act on this article after the user
                // presses a button.
                App._article = art;
                ScanId.Text = art.ScanId;
                consignment.Text = $"{"Consignment : "} {art.ConRefNo}";
                manifest.Text = $"{"Manifest : "} {art.ManRefNo}";
                location.Text = art.location;
                InTransit.Text = art.InTransit;
                markedMissingOrLost.Text = art.markedMissingOrLost;
                activityIndicator.IsRunning = false;

            }
        }
        catch (Exception e)
        {
            activityIndicator.IsRunning = false;
            // The cleared fields stay empty and App._article keeps whatever was stored by the last
            // successful lookup.
            Tools.showErrorInfo(this, e);
        }
    }
    /// <summary>
    /// Reads App._article before the try block, so it needs a completed lookup to have run first.
    /// </summary>
    async void missingArticle(object sender, EventArgs args)
    {
        var st = $"Do you want to mark this item {App._article.ScanId} as missing from {App.depotCode} depot?";

        var a = await this.DisplayAlert("Alert", st, "Yes", "No");
        if (!a) return;
        activityIndicator.IsRunning = true;
        try
        {
            // An existing record is updated; otherwise a new missing record is created, both
            // carrying this depot, the article's bay and the current user.
            var missArticle = await V7Api.GetArticleInfo(App._article.ScanId);
            if (missArticle != null)
            {
                await V7Api.updateMissingArticles(new MissingArticle(App._article.ScanId, App.depotCode, App._article.BayCode, App.UserName,
                    "Item Missing", null, null, null, null, null, null));

            }
            else 
            {
                await V7Api.MissingArticles(new MissingArticle(App._article.ScanId, App.depotCode, App._article.BayCode, App.UserName,
                    "Item Missing", null, null, null, null, null, null));
            }
            

        }
        catch (Exception e)
        {
            activityIndicator.IsRunning = false;
            Tools.showErrorInfo(this, e);
            // Returning here skips the success message and the page reload.
            return;
        }
        activityIndicator.IsRunning = false;
        await DisplayAlert("", "Successfully marked the Item  as missing", "OK");

        // Pushes a fresh page, whose constructor registers it as the scan listener in place of
        // this one.
        await Navigation.PushAsync(new EnquiryStockItemsPage());

    }
    async void found(object sender, EventArgs args)
    {
        // The indicator starts before the confirmation, so declining must stop it again.
        activityIndicator.IsRunning = true;
        var st = $"Do you want to mark this item {App._article.ScanId} as found in {App.depotCode} depot?";

        var a = await this.DisplayAlert("Alert", st, "Yes", "No");
        if (!a)
        {
            activityIndicator.IsRunning = false;
            return;
        }
        // The bay answer is passed on as entered; if the prompt is cancelled the request still
        // runs with a null bay.
        String result = await this.DisplayPromptAsync("", "Please enter the bay you found the item", "OK", "Cancel", null);
        try
        {
            // As with missing, an existing record is updated and otherwise a new found record is
            // created, carrying this depot, the entered bay and the current user.
            var missArticle = await V7Api.GetArticleInfo(App._article.ScanId);
            if (missArticle != null)
            {
                await V7Api.updateFoundArticles(new MissingArticle(App._article.ScanId, null, null, null, null, null, App.depotCode,
               result, App.UserName, "Item Found", ""));
            }
            else 
            {
                await V7Api.FoundArticles(new MissingArticle(App._article.ScanId, null, null, null, null, null, App.depotCode,
                 result, App.UserName, "Item Found", ""));
            }
            activityIndicator.IsRunning = false;
            await DisplayAlert("", "Successfully marked the Item  as found", "OK");

        }
        catch (Exception e)
        {
            activityIndicator.IsRunning = false;
            Tools.showErrorInfo(this, e);
            return;
        }
        // Reached only after the request and message succeed, reloading the page with empty
        // fields.
        await Navigation.PushAsync(new EnquiryStockItemsPage());
    }
}
