/*
 * Runs the unloading workstation screen for the manifest held in App._manifestInfoUnload. On
 * creation it fills the header and registers itself as the barcode listener. It then downloads the
 * unloading job, rego, equipment and the loaded and unloaded article lists into shared App fields,
 * which later handlers read and refresh. Each barcode given to OnBarcodeScan is first checked for
 * manifest submission, carrier and loading status. It is then handled either as a bay label, which
 * sets App.bay, or as an article, which is recorded as unloaded through paired tracking and
 * depot-article calls. Server errors follow one rule: the message "Session was killed" sends the
 * user to LoginPage, and any other failure shows a generic alert and stops the handler.
 */
using Android.OS;
using AlvoVo.Models;
using Plugin.Maui.Audio;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace AlvoVo
{
    public partial class UnloadingJobWorkstation : ContentPage, Interfaces.BarcodeScanningDeviceListener
    {
        public Oxciteme oxciteme;
        /// <summary>
        /// Consignment details from the no-manifest lookup in OnBarcodeScan. It is reset to null on
        /// every scan of an article that is not on the job, so an item found only in the loaded
        /// list never carries a consignment left over from an earlier scan.
        /// </summary>
        public Jobtrackings articleCon;
       
        /// <summary>
        /// App._manifestInfoUnload must be set before this page is built, because every label and
        /// the download read it. Setting App.barcodeScanningDeviceListener replaces whatever
        /// listener was held there before. DownloadAndSetOnUi is async void, so the constructor
        /// returns before any data arrives.
        /// </summary>
        public UnloadingJobWorkstation()
        {
            InitializeComponent();
            from_Loc.Text= App._manifestInfoUnload.fromDepot;
            to_Loc.Text= App._manifestInfoUnload.toDepot;
            man_No.Text= App._manifestInfoUnload.manNo;
            App.barcodeScanningDeviceListener = this;
            App._signatureSubmitted = false;
            // A bay scanned earlier stays in App.bay, so it is shown again when the page is
            // rebuilt.
            if (App.bay != null)
            {
                scanned_bay_no.Text=App.bay;
            }
            DownloadAndSetOnUi(App._manifestInfoUnload.manNo, App._manifestInfoUnload.docNo);
        }

        /// <summary>
        /// Pushes a new page instead of popping, so each back press adds to the navigation stack.
        /// The target depends on whether the manifest was opened from current activities.
        /// </summary>
        private async void backButton(object sender, EventArgs args)
        {
            if (App._manifestInfoUnload.CurrentActivities == true)
            {
                await Navigation.PushAsync(new Views.ActivityListPage());
            }
            else
            {
                await Navigation.PushAsync(new Views.UnloadingManifestListPage());
            }
           
        }

        /// <summary>
        /// Same routing as backButton.
        /// </summary>
        private async void backButtonClicked(object sender, EventArgs args)
        {
            if (App._manifestInfoUnload.CurrentActivities == true)
            {
                await Navigation.PushAsync(new Views.ActivityListPage());
            }
            else
            {
                await Navigation.PushAsync(new Views.UnloadingManifestListPage());
            }
        }

        private async void closeButton(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new Dashboard());
        }

        /// <summary>
        /// Fills App._UnloadingJob, App.Rego, the equipment list and both article lists, then
        /// writes the two counters. Any exception stops it before the counters are set. Both try
        /// blocks use the same session/generic error rule.
        /// </summary>
        public async void DownloadAndSetOnUi(string man_no, int doc_no)
        {
            Title = $"Unloading {App.Rego}";
            activityIndicator.IsRunning = true;
            try
            {
                //download the UnloadingJob
                App._UnloadingJob = await new RestApi.V6Api().GetUnLoadingJobData(man_no, doc_no);

                //download the Regos
                var res2 = await new RestApi.V6Api().GetRego(App._manifestInfoUnload.fleetNo);
                // A manifest with no fleet number gets no rego. App.Rego is then null, and both
                // OnFinishClicked and OnBarcodeScan refuse to go on.
                if (App._manifestInfoUnload.fleetNo == null)
                {
                    await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
                    App.Rego = null;
                }
                else
                {
                    App.Rego = res2.Rego;
                }
                //download the Equipment
                var Equipmentres = await new RestApi.V6Api().GetLoadedEquipments(App._manifestInfoUnload.docNo);
                // The equipment catalog and barcode list are fetched at most once and then kept in
                // App. If no loaded equipment is returned, they are not fetched at all.
                foreach (var eq in Equipmentres)
                {
                    if (App._equipments == null)
                    {
                        App._equipments = await new RestApi.V6Api().GetEquipments();
                    }
                    if (App._equipmentsBarcodes == null)
                    {
                        App._equipmentsBarcodes = await new RestApi.V6Api().GetEquipmentsBarcodes();
                    }
                    // Catalog codes are compared as strings against EquipmentCode. When nothing
                    // matches, EquipmentName is left null.
                    Equipment e = App._equipments.FirstOrDefault(x => x.Code.ToString().Equals(eq.EquipmentCode));
                    eq.EquipmentName = e?.Name;
                }

                try
                {
                    // The names filled in above are kept because the same list objects are
                    // attached to the job here.
                    App._UnloadingJob.equipmentsList = Equipmentres;

                    App._loadedArticlesListUnload = await new RestApi.V6Api().GetLoadedList(App._manifestInfoUnload.docNo);
                    App._unloadedArticlesList = await new RestApi.V6Api().GetUnLoadedList(App._manifestInfoUnload.docNo);
                }
                catch (Exception ex)
                {
                    if (ex.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");
                        activityIndicator.IsRunning = false;
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }
                    else
                    {
                        await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                        activityIndicator.IsRunning = false;
                        return;
                    }
                }

                // Shows unloaded over loaded. For example, 3 of 10 loaded articles unloaded gives
                // "3/10".
                count.Text = $"{App._unloadedArticlesList.Count()}/{App._loadedArticlesListUnload.Count()}";
                // Equipment counter is unloaded-scanned over scanned, both read from the job just
                // downloaded.
                count_eq.Text = $"{App._UnloadingJob.equipmentsUnloadedScannedCount}/{App._UnloadingJob.equipmentsScannedCount}";
                activityIndicator.IsRunning = false;
            }
            catch (Exception ex)
            {
                // Catches failures from the job, rego and equipment calls, including lookups made
                // inside the loop.
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                    return;
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Refreshes both shared article lists right before opening the edit page. If either call
        /// fails, the page is not opened.
        /// </summary>
        private async void onViewAriclesClicked(object sender, EventArgs args)
        {
            try
            {
                App._loadedArticlesListUnload = await new RestApi.V6Api().GetLoadedList(App._manifestInfoUnload.docNo);
                App._unloadedArticlesList = await new RestApi.V6Api().GetUnLoadedList(App._manifestInfoUnload.docNo);
            }
            catch (Exception ex)
            {
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                    return;
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
            }
            
                // Only reached when both lists were refreshed.
                await Navigation.PushAsync(new Views.UnloadingArticleListEditPage());
                return;
        }

        private async void onViewEqipmentsClicked(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new Views.UnloadingEquipmentEditPage());
        }

        /// <summary>
        /// Starts a software-triggered scan. This page was made the App scanning listener in its
        /// constructor.
        /// </summary>
        private async void OnScanClicked(object sender, EventArgs args)
        {
            BarcodeScannerConnector.SoftScanTrigger();
        }

        /// <summary>
        /// Prepares the data for the summary page: vehicle weight, fresh article lists and the
        /// named list of users who unloaded. Without a rego it stops at once.
        /// </summary>
        private async void OnFinishClicked(object sender, EventArgs args)
        {
            if (App.Rego == null)
            {
                await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
                return;
            }

            activityIndicator.IsRunning = true;
            try
            {
                // The vehicle weight is fetched only once and kept in App._oxvcapae for later
                // finishes.
                if(App._oxvcapae == null)
                {
                    App._oxvcapae = await new RestApi.V6Api().GetVehicleWeight(App.Rego);
                }

                var unloadingUser = await new RestApi.V6Api().GetUnloadUsersList(App._manifestInfoUnload.docNo);
                App._loadedArticlesListUnload = await new RestApi.V6Api().GetLoadedList(App._manifestInfoUnload.docNo);
                App._unloadedArticlesList = await new RestApi.V6Api().GetUnLoadedList(App._manifestInfoUnload.docNo);
                // Keeps the first entry for each UserId. For example, users 5, 5 and 7 give two
                // entries, so only two name lookups follow.
                App._unloadingUsers = unloadingUser.DistinctBy(x => x.UserId);
                foreach (var user in App._unloadingUsers)
                {
                    // The user record returned by GetOtp supplies the display name written back
                    // onto each unloading user.
                    Igxxusere igxxusere = await new RestApi.V6Api().GetOtp(user.UserId);
                    user.UserName = igxxusere.UserName;
                }
            }
            catch (Exception ex)
            {
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                    return;
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
            }
          
            // The indicator is stopped only after the push completes, and only when every call
            // above succeeded.
            await Navigation.PushAsync(new Views.UnloadingSummaryPage());
            activityIndicator.IsRunning = false;
        }

        /// <summary>
        /// Handles one scanned code. A manifest that is already submitted, a missing rego or
        /// loading status 1 rejects any scan, in that order. After that, codes starting with "BAY"
        /// set the bay, and all other codes go through article handling. An article on the job is
        /// marked scanned locally first, and the local mark is undone if posting fails. Any other
        /// article must be in the loaded list or known without a manifest before it is recorded.
        /// </summary>
        public async void OnBarcodeScan(string barcode)
        {
            DepotBay depBay;
            try
            {
                // Any non-null unloading record for this manifest means it was submitted, so no
                // further scans are taken.
                var res1 = await new RestApi.V6Api().GetUnloadingDetails(App._manifestInfoUnload.manNo);
                if (res1 != null)
                {
                    await DisplayAlert("Alert", "Manifest already submitted", "OK");
                    return;
                }
            }
            catch (Exception ex)
            {
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                    return;
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
            }
            if (App.Rego == null)
            {
                await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
                return;
            }
            // Status 1 is treated as loading not yet complete, and unloading is refused.
            if(App._manifestInfoUnload.LoadingStatus==1)
            {
                await DisplayAlert("Alert", "Please complete the Loading Process", "OK");
                return;
            }
            activityIndicator.IsRunning = true;
            try
            {
                // Scanner input may end with a newline, which would otherwise stop the matches
                // against scanId, ScanId and the "BAY" prefix.
                barcode = barcode.Replace("\n", "");
                // A bay code only updates App.bay and the label and then returns, so it never
                // reaches article handling. Later article records use that bay.
                if (barcode.StartsWith("BAY"))
                {
                    depBay = await new RestApi.V6Api().CheckBay(barcode, App.depotCode);
                    if (depBay == null)
                    {
                        await DisplayAlert("Alert", "Bay not registered", "OK");
                        activityIndicator.IsRunning = false;
                        return;
                    }
                    else
                    {
                        App.bay = depBay.Name;
                        scanned_bay_no.Text =App.bay;
                        activityIndicator.IsRunning = false;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                    return;
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
            }
           
            // Matches either of the article's two scan ids.
            var article = App._UnloadingJob.articles.FirstOrDefault(x => x.scanId.Equals(barcode)||x.scanId2.Equals(barcode));

            if (article == null)
            {
                // An item not on the unloading job but present in the loaded list skips the
                // no-manifest branch and goes straight to the duplicate check with no consignment.
                articleCon = null;
                // Searches the manifest's loaded list, which uses ScanId rather than the job's
                // scanId fields.
                var tracking = App._loadedArticlesListUnload.FirstOrDefault(x => x.ScanId.Equals(barcode));
                if (tracking == null) { 
                    //If null means article with no manifest
                    articleCon = await new RestApi.V6Api().GetArticlesWithNoManifest(barcode);
                    if(articleCon != null) 
                    { 
                    await DisplayAlert("Alert", "Item was not loaded and will be marked as found", "OK");
                    try
                     {
                        // Updates the existing article record if one is found, otherwise creates a
                        // new one. Both paths send "Item Found" with the current depot and user.
                        var check = await new RestApi.V6Api().GetArticleInfo(barcode);
                        if(check != null)
                        {
                            MissingArticle update = new MissingArticle(barcode, null, null, null, null, null, App.depotCode, null, App.UserName, "Item Found", "");
                            await new RestApi.V6Api().updateFoundArticles(update);
                        }
                        else
                        {
                            MissingArticle ma = new MissingArticle(barcode, null, null, null, null, null, App.depotCode, null, App.UserName, "Item Found", "");
                            await new RestApi.V6Api().FoundArticles(ma);
                        }
                        
                    }
                    catch (Exception ex)
                        {
                            if (ex.Message == "Session was killed")
                            {
                                await DisplayAlert("Error", "Session was killed", "OK");
                                activityIndicator.IsRunning = false;
                                await Navigation.PushAsync(new LoginPage());
                                return;
                            }
                            else
                            {
                                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                                activityIndicator.IsRunning = false;
                                return;
                            }
                        }
                    }
                    else
                    {
                        await DisplayAlert("Alert", "Unknown Item", "OK");
                        activityIndicator.IsRunning = false;
                        return;
                    }
                }
                // Duplicate guard for articles that are not on the job. The unloaded list is
                // fetched fresh so that scans from other devices are counted.
                try
                {
                    App._unloadedArticlesList = await new RestApi.V6Api().GetUnLoadedList(App._manifestInfoUnload.docNo);
                    int unloadedCount = 0;
                    // Counts exact ScanId matches. Any count above zero rejects the scan.
                    foreach(var data in App._unloadedArticlesList)
                    {
                        if (data.ScanId.Equals(barcode)) {
                            unloadedCount = unloadedCount + 1;
                        }
                    }
                    if (unloadedCount==0)
                    {
                        // With articleCon null the lookup finds nothing and consignment stays
                        // null. With articleCon set, the job's consignment with that Jobid is used
                        // when present.
                        Consignment consignment = App._UnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == articleCon?.Jobid);
                        // When the found item's job is not among this manifest's consignments, a
                        // Consignment is built from the no-manifest result's Jobref and Jobid.
                        if(consignment == null && articleCon != null)
                        {
                            consignment = new Consignment();
                            consignment.refNumber = articleCon.Jobref;
                            consignment.consignmentId = Convert.ToInt64(articleCon.Jobid);
                        }
                        ArticleTracking at = new ArticleTracking(App._UnloadingJob, consignment, barcode, App.UserId, App.bay, App.Rego);
                        DepotArticle da = new DepotArticle(App.depotCode, App.Rego, consignment, App._UnloadingJob, barcode, App.UserName, App.bay);
                        // The article tracking and depot article posts run together. The await
                        // fails if either one throws.
                        var result3 = new RestApi.V6Api().AddArticlesLoaded(at);
                        var result4 = new RestApi.V6Api().AddDepotArticlesLoaded(da);
                        await Task.WhenAll(result3, result4);
                        // Reloaded after the posts so that the counter includes this scan.
                        App._unloadedArticlesList = await new RestApi.V6Api().GetUnLoadedList(App._manifestInfoUnload.docNo);
                        count.Text = $"{App._unloadedArticlesList.Count()}/{App._loadedArticlesListUnload.Count()}";
                        activityIndicator.IsRunning = false;
                    }
                    else
                    {
                        await DisplayAlert("Alert", "Item has already been unloaded", "OK");
                        activityIndicator.IsRunning = false;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");
                        activityIndicator.IsRunning = false;
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }
                    else
                    {
                        await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                        activityIndicator.IsRunning = false;
                        return;
                    }
                }
            }
            else if (article.isScanned)
            {
                await DisplayAlert("Alert", "Item has already been scanned", "OK");
                activityIndicator.IsRunning = false;
                return;
            }
            else
            {
                // Marks the article scanned on the local job. The result decides whether anything
                // is posted to the server below.
                var result = App._UnloadingJob.ArticleScanned(barcode, App.UserName, App.bay);
                // When articlesScannedCount equals 1 after this call, this is the first unloaded
                // article. The job summary and manifest status 1 are sent first, then one
                // "Unloading Started" record for each consignment.
                if (App._UnloadingJob.articlesScannedCount == 1)
                {
                    try
                    {
                        var result1 =  new RestApi.V6Api().Summary(new Oxccactd(App.UserName, App._UnloadingJob));
                        var result2 = new RestApi.V6Api().Status(new ManifestInfo(null, 1, App._manifestInfoUnload.manNo));
                        await Task.WhenAll(result1, result2);
                        // These records are sent only after both job-level calls have completed.
                        foreach (var consignment in App._UnloadingJob.consignments)
                        {
                            Oxccactd sumDetails = new Oxccactd((int)consignment.consignmentId, "C", "UNLOADED", App.UserName, "Unloading Started", consignment.refNumber);
                            new RestApi.V6Api().Summary(sumDetails);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Nothing was recorded, so the item can be scanned again.
                        article.isScanned = false;
                        if (ex.Message == "Session was killed")
                        {
                            await DisplayAlert("Error", "Session was killed", "OK");
                            activityIndicator.IsRunning = false;
                            await Navigation.PushAsync(new LoginPage());
                            return;
                        }
                        else
                        {
                            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                            activityIndicator.IsRunning = false;
                            return;
                        }
                    }
                    
                }
                // Posts only when ArticleScanned returned true. The consignment comes from the
                // article's own consignmentId.
                if (result)
                {
                    try
                    {
                        Consignment consignment = App._UnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == article.consignmentId);
                        ArticleTracking ar = new ArticleTracking(App._UnloadingJob, consignment, barcode, App.UserId, App.bay, App.Rego);
                        DepotArticle da = new DepotArticle(App.depotCode, App.Rego, consignment, App._UnloadingJob, barcode, App.UserName, App.bay);
                        var result3 = new RestApi.V6Api().AddArticlesLoaded(ar);
                        var result4 = new RestApi.V6Api().AddDepotArticlesLoaded(da);
                        await Task.WhenAll(result3, result4);
                        App._unloadedArticlesList = await new RestApi.V6Api().GetUnLoadedList(App._manifestInfoUnload.docNo);
                        count.Text = $"{App._unloadedArticlesList.Count()}/{App._loadedArticlesListUnload.Count()}";
                        activityIndicator.IsRunning = false;
                    }
                    catch (Exception ex)
                    {
                        // Not recorded, so the item can be scanned again.
                        article.isScanned = false;
                        if (ex.Message == "Session was killed")
                        {
                            await DisplayAlert("Error", "Session was killed", "OK");
                            activityIndicator.IsRunning = false;
                            await Navigation.PushAsync(new LoginPage());
                            return;
                        }
                        else
                        {
                            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                            activityIndicator.IsRunning = false;
                            return;
                        }
                    }
                }
                
            }
        }
    }
}
