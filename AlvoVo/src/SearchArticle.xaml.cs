/*
 * Looks up one article by a scanned or typed code, shows where it is, and lets the user mark it as
 * missing from or found in their own depot. The lookup fetches the article's tracking record and
 * its consignment's stage, and from those sets a location text and which of the two buttons,
 * foundArticle and missing, is enabled. A successful lookup stores the article in App._article,
 * and the two button handlers read it from there to create or update a missing/found record on the
 * server. After a successful mark, a fresh page is pushed, which registers itself as the scan
 * listener. Any "Session was killed" error sends the user to LoginPage.
 */
using System;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using AlvoVo.Interfaces;
using Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific;
using AlvoVo.RestApi;
using AlvoVo.Models;

namespace AlvoVo
{
    public partial class SearchArticle : ContentPage, BarcodeScanningDeviceListener
    {


        public SearchArticle()
        {
            InitializeComponent();
            // Hardware scans are delivered to whichever page registered last, so each new
            // SearchArticle, including those pushed after a mark, takes over scanning from the
            // previous one.
            App.barcodeScanningDeviceListener = this;


        }

        private ArticleTracking depotItem;
        private async void backButton(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new FloorScanStartPg());
        }
        private async void backButtonClicked(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new FloorScanStartPg());
        }
        private async void OnScanBtnClicked(object sender, EventArgs e)
        {
            // Only triggers the scanner; the scanned code comes back later through OnBarcodeScan.
            BarcodeScannerConnector.SoftScanTrigger();
        }

        public async void OnBarcodeScan(string barcode)
        {
            // Newlines are stripped so that, for example, "ABC123\n" looks up "ABC123".
            string scan = barcode.Replace("\n", "");

            performOperation(scan);

        }
        private async void go(object sender, EventArgs args)
        {

            // Both buttons start enabled and dark blue; performOperation then sets their final
            // state, or disables them if nothing is found.
            foundArticle.IsEnabled = true;
            foundArticle.Background = Colors.DarkBlue;
            missing.IsEnabled = true;
            missing.Background = Colors.DarkBlue;
            // Only a null text is stopped here; any other text, whether typed or left by an
            // earlier lookup, is looked up again.
            if (ArticleCode.Text == null)
            {
                await DisplayAlert("Alert", "Cannot be empty", "OK");
            }
            else
            {
                performOperation(ArticleCode.Text);
            }
        }
        /// <summary>
        /// Shared by scanning and the Go button. It clears the result labels, fetches the article,
        /// and resolves location and button state from the consignment stage. It then stores the
        /// article in App._article and fills the labels. Each server call creates its own V6Api
        /// instance.
        /// </summary>
        public async void performOperation(string barcode)

        {
            activityIndicator.IsRunning = true;
            ScanId.Text = null;
            consignment.Text = null;
            manifest.Text = null;
            location.Text = null;
            InTransit.Text = null;
            markedMissingOrLost.Text = null;
            // The code is written back into the entry so a scanned code appears as if it had been
            // typed.
            ArticleCode.Text = barcode;

            try
            {
                V6Api rt = new V6Api();
                ArticleTracking art = await rt.GetAllArticles(barcode);
                // With no article, both buttons are disabled, the labels stay cleared, and
                // App._article keeps the article from any earlier successful lookup.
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
                V6Api rb = new V6Api();
                // The consignment is fetched by the article's ConRefNo. Its StageNum decides the
                // location text: 3 picked up, 4 in transit (with carrier), 5 onboard for delivery,
                // 6 delivered.
                Oxcconne cons = await rb.GetConStage(art.ConRefNo);
                if(cons.StageNum== 3)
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
                // Stage 5 sets a location here but also enters the next block, which can replace
                // it. For example, stage 5 with ActivityType "UNLOADED" at depot D ends up showing
                // "Depot : D".
                if (cons.StageNum == 5)
                {
                    art.location = "ONBOARD FOR DELIVERY";
                    foundArticle.Background = Colors.White;
                    missing.IsEnabled = false;
                    missing.Background = Colors.White;
                }


                // Stages 1, 2 and 5 are resolved from the activity type and any missing/found
                // record. Every other stage takes the final else, which disables both buttons. For
                // stages other than 3 to 6, art.location keeps the value it had when fetched.
                if (cons.StageNum == 1 || cons.StageNum == 2 || cons.StageNum == 5)

                {
                    // An unloaded article is shown at its depot, and what the user can do depends
                    // on whether that depot is the user's own.
                    if (art.ActivityType.Equals("UNLOADED"))
                    {
                        art.location = $"{"Depot :"} {art.DepotCode}";
                        // At the user's own depot, the missing/found record decides the buttons.
                        // With no record, only missing is enabled. With a record whose
                        // MissingDepot is this depot, only found is enabled. With any other
                        // record, both are enabled and the found depot is shown.
                        if (App.depotCode.Equals(art.DepotCode))
                        {
                            try
                            {

                                V6Api r5 = new V6Api();
                                MissingArticle exists = await r5.GetArticleInfo(art.ScanId);

                                if (exists == null)
                                {
                                    foundArticle.IsEnabled = false;
                                    foundArticle.Background = Colors.White;
                                    missing.IsEnabled = true;
                                    missing.Background = Colors.DarkBlue;
                                }
                                else
                                {
                                   if (exists != null && exists.MissingDepot != null && exists.MissingDepot.Equals(App.depotCode))
                                    {
                                        foundArticle.IsEnabled = true;
                                        foundArticle.Background = Colors.DarkBlue;
                                        missing.IsEnabled = false;
                                        missing.Background = Colors.White;
                                        art.markedMissingOrLost = $"{"Item is marked as missing from "} {exists.MissingDepot}";

                                    }
                                    else
                                    {
                                        foundArticle.IsEnabled = true;
                                        foundArticle.Background = Colors.DarkBlue;
                                        missing.IsEnabled = true;
                                        missing.Background = Colors.DarkBlue;
                                        art.markedMissingOrLost = $"{"Item is marked as found in "} {exists.FoundDepot}";


                                    }
                                }
                            }
                            catch (Exception ex)
                            {


                                // Errors from this lookup end the operation before the labels are
                                // filled or App._article is updated.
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
                        }
                        else
                        {

                            // At another depot, only found is enabled. The missing message appears
                            // only when a record exists and has no FoundDepot. This lookup sits
                            // outside the inner try, so its errors reach the outer catch.
                            missing.IsEnabled = false;
                            missing.Background = Colors.White;
                            foundArticle.IsEnabled = true;
                            foundArticle.Background = Colors.DarkBlue;
                            V6Api r51 = new V6Api();
                            MissingArticle exists = await r51.GetArticleInfo(art.ScanId);
                            if (exists != null && exists.FoundDepot == null)
                            {
                                art.markedMissingOrLost = $"{"Item is marked as missing from "} {exists.MissingDepot}";
                            }


                        }
                    }
                    else
                    {
                         // When the article is not unloaded, the record's comments decide. A
                         // missing comment places it at its depot with found enabled. A found
                         // comment, with no missing comment, enables missing instead. With no
                         // record, or neither comment, it is shown in transit with its trailer as
                         // the carrier.
                         V6Api r52 = new V6Api();
                         MissingArticle exists = await r52.GetArticleInfo(art.ScanId);
                            if (exists != null && exists.MissingComment != null)
                            {
                            art.location = $"{"Depot :"} {art.DepotCode}";
                            foundArticle.IsEnabled = true;
                            foundArticle.Background = Colors.DarkBlue;
                            missing.IsEnabled = false;
                            missing.Background = Colors.White;
                            }
                            else if (exists != null && exists.FoundComment != null)
                            {
                            art.location = $"{"Depot :"} {art.DepotCode}";
                            foundArticle.IsEnabled = false;
                            foundArticle.Background = Colors.White;
                            missing.IsEnabled = true;
                            missing.Background = Colors.DarkBlue;
                            }

                            else
                            {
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
                        foundArticle.IsEnabled = false;
                        foundArticle.Background = Colors.White;
                        missing.IsEnabled = false;
                        missing.Background = Colors.White;
                    }
                   
                // Only a lookup that gets this far replaces App._article. missingArticle and found
                // read the scan id and bay code from it.
                App._article = art;




                // InTransit and markedMissingOrLost are set only in some branches above, so their
                // labels stay empty otherwise.
                ScanId.Text = art.ScanId;
                consignment.Text = $"{"Consignment : "} {art.ConRefNo}";
                manifest.Text = $"{"Manifest : "} {art.ManRefNo}";
                location.Text = art.location;
                InTransit.Text = art.InTransit;
                markedMissingOrLost.Text = art.markedMissingOrLost;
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
                    // This outer catch shows the raw exception message. It also receives failures
                    // from GetArticleInfo calls made outside the inner try.
                    await DisplayAlert("Error", e.Message, "OK");
                    activityIndicator.IsRunning = false;
                }

                return;
            }
        }
        /// <summary>
        /// After a Yes, it checks for an existing record for the article's scan id: one is updated
        /// through updateMissingArticles, otherwise a new one is created through MissingArticles.
        /// Both paths send the same object. On error the page stays as it is; on success a fresh
        /// page replaces the current view.
        /// </summary>
        private async void missingArticle(object sender, EventArgs args)
        {


            string msg = $"Do you want to mark this item {App._article.ScanId} as missing from {App.depotCode} depot?";


            if (!await this.DisplayAlert("Alert", msg, "Yes", "No"))
            {
                return;
            }

            activityIndicator.IsRunning = true;
            try
            {
                V6Api rt = new V6Api();
                MissingArticle exists = await rt.GetArticleInfo(App._article.ScanId);
                if (exists != null)
                {
                    // The first five positions carry scan id, depot, bay code, user and "Item
                    // Missing". The remaining six are null, the reverse of the layout used in
                    // found.
                    MissingArticle missingArticle1 = new MissingArticle(App._article.ScanId, App.depotCode, App._article.BayCode, App.UserName, "Item Missing", null, null, null, null, null, null);

                    await rt.updateMissingArticles(missingArticle1);
                }
                else
                {
                    MissingArticle missingArticle = new MissingArticle(App._article.ScanId, App.depotCode, App._article.BayCode, App.UserName, "Item Missing", null, null, null, null, null, null);

                    await rt.MissingArticles(missingArticle);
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
            activityIndicator.IsRunning = false;
            await DisplayAlert("", "Successfully marked the Item  as missing", "OK");

            // The new page starts with empty labels and re-registers itself as the barcode
            // listener.
            await Navigation.PushAsync(new SearchArticle());
            return;
        }
        private async void found(object sender, EventArgs args)
        {


            // The indicator starts before the confirmation, so it is switched off again when the
            // user answers No.
            activityIndicator.IsRunning = true;
            string msg = $"Do you want to mark this item {App._article.ScanId} as found in {App.depotCode} depot?";
            if (!await this.DisplayAlert("Alert", msg, "Yes", "No"))
            {
                activityIndicator.IsRunning = false;
                return;
            }
            // Whatever the prompt returns is sent unchanged as the bay where the item was found,
            // including when Cancel is chosen.
            string result = await this.DisplayPromptAsync("", "Please enter the bay you found the item", "OK", "Cancel");
            try
            {
                V6Api rt = new V6Api();
                MissingArticle exists = await rt.GetArticleInfo(App._article.ScanId);
                if (exists != null)
                {
                    // Positions two to six are null and the found side is filled: depot, bay from
                    // the prompt, user, "Item Found", and an empty string last.
                    MissingArticle missingArticle1 = new MissingArticle(App._article.ScanId, null, null, null, null, null, App.depotCode, result, App.UserName, "Item Found", "");

                    await rt.updateFoundArticles(missingArticle1);
                }
                else
                {
                    MissingArticle missingArticle = new MissingArticle(App._article.ScanId, null, null, null, null, null, App.depotCode, result, App.UserName, "Item Found", "");

                    await rt.FoundArticles(missingArticle);
                }


                activityIndicator.IsRunning = false;
                await DisplayAlert("", "Successfully marked the Item  as found", "OK");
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
            // Reached only after a successful mark; any error returns earlier and leaves the
            // current page showing.
            await Navigation.PushAsync(new SearchArticle());
            return;
        }

    }

}
