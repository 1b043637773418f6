/*
 * Takes one item barcode, typed or scanned, and records it as loaded on the manifest that App
 * currently holds, checking each step with the server first. SubmitArticle first makes sure the
 * manifest has not already been submitted, unless App._editManifest is set. It then takes one of
 * three routes: the barcode matches an article already in App._loadingOrUnloadingJob, the server
 * knows the barcode and its consignment is attached to the manifest before the article is marked,
 * or the barcode is unknown and may be stored as an orphan through StoreOrphanItems. All routes
 * read and update shared static state on App, such as the manifest info, the job, the loaded count
 * and the user and depot details. Every server failure is sorted by its exact message: "Session
 * was killed" sends the user to LoginPage, and anything else shows a generic alert.
 */
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;
using Microsoft.Maui.Controls;
using System.Collections;
using System.Linq;
using DeviceLib = AlvoVo;
using AlvoVo;
using ZXing.Net.Maui;
using System.Net.NetworkInformation;
using Plugin.Maui.Audio;
using Newtonsoft.Json;
using Microsoft.Maui.Storage;
using ZXing.QrCode.Internal;
using ZXing;

namespace AlvoVo;

//Add Article Page to add more consignments to an existing manifest
public partial class AddArticle : ContentPage, BarcodeScanningDeviceListener
{
    /// <summary>
    /// Registers this page as App's barcode listener, so that listener is only as current as the
    /// last AddArticle built.
    /// </summary>
    public AddArticle()
    {
        // Builds the XAML controls, including ArticleCode and activityIndicator, which
        // SubmitArticle reads and writes; the registration after it sees a fully built page.
        InitializeComponent();
        // App holds a single listener field, so this assignment replaces any page that was
        // registered before.
        App.barcodeScanningDeviceListener = this;
    }

    //Back button action
    async void backButton(object sender, EventArgs args)
    {
        // Pushes a new list page instead of popping, so this page stays underneath it on the
        // navigation stack.
        await Navigation.PushAsync(new Views.LoadingArticleListEditPage());
    }

    /// <summary>
    /// Second back handler with the same push as backButton, kept so either event wiring from the
    /// XAML reaches the list page.
    /// </summary>
    async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new Views.LoadingArticleListEditPage());
    }

    //Submit Article Details
    public async void SubmitArticle(object sender, EventArgs e)
    {
        // The spinner covers the whole submission; most exits below stop it before returning, and
        // the StoreOrphanItems route stops it inside that method.
        activityIndicator.IsRunning = true;

        // A non-null result from GetLoadingDetails means the loading job for this manifest number
        // already exists on the server, which blocks adding articles unless the manifest is open
        // for editing.
        try
        {
            //Check if the loading job has alreqady been submitted
            if (await new V6Api().GetLoadingDetails(App._manifestInfo.manNo) != null && App._editManifest != true)
            {
                await DisplayAlert("Alert", "Manifest already submitted", "OK");
                activityIndicator.IsRunning = false;
                return;
            }
        }
        catch (Exception ex)
        {
            //Return from previous page if the session was killed
            if (ex.Message == "Session was killed")
            {
                // Errors are told apart only by the exact message text, so a server message that
                // differs even slightly falls to the generic alert in the else branch.
                await DisplayAlert("Error", "Session was killed", "OK");
                activityIndicator.IsRunning = false;
                // Goes to login by a push, with this page left on the stack beneath it.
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
        // Entry.Text can be null if the field is cleared, so null is treated as empty. Only an
        // exact empty string is caught here, so a barcode of spaces goes on to the server.
        string article_barcode = ArticleCode.Text ?? "";

        if (article_barcode.Equals(""))
        {
            await DisplayAlert("Alert", "Item barcode cannot be empty", "OK");
            activityIndicator.IsRunning = false;
        }
        else
        {
            //Check if barcode is for an existing consignment
            var art = App._loadingOrUnloadingJob.articles.FirstOrDefault(x => x.scanId.Equals(article_barcode) || x.scanId2.Equals(article_barcode));

            // art is null when the barcode matches neither scanId nor scanId2 of any article in
            // the current job, so the barcode has to be found on the server and its consignment
            // attached before it can be marked.
            if (art == null)
            {
                // Holds the server record for the barcode: first from GetArticlesWithNoManifest,
                // and if that returns null, from GetArticlesWithAllScanType. A null after both
                // lookups sends the barcode to the connote or unknown-item branch.
                Jobtrackings articleCon;
                try
                {
                    //Get barcode article data if already loaded by someone else
                    articleCon = await new V6Api().GetArticlesWithNoManifest(article_barcode);
                }
                catch (Exception ex)
                {
                    //Return from previous page if the session was killed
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

                //Check if the article barcode belongs to an attached consignment
                if (articleCon == null)
                {
                    try
                    {
                        // Fallback lookup across all scan types, tried only after the no-manifest
                        // lookup found nothing.
                        articleCon = await new V6Api().GetArticlesWithAllScanType(article_barcode);
                    }
                    catch (Exception ex)
                    {
                        //Return from previous page if the session was killed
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
                    if (articleCon != null)
                    {
                        // Only records whose event type is ScanCode or PreScan may be loaded. For
                        // any other type the alert names that type, and the barcode is rejected
                        // with nothing attached or marked.
                        if (articleCon.Eventtype != "ScanCode" && articleCon.Eventtype != "PreScan")
                        {
                            string errorString = $"{"The entered barcode is of type"} {articleCon.Eventtype}{".Please enter the correct barcode."}";
                            await DisplayAlert("Error", errorString, "OK");
                            activityIndicator.IsRunning = false;
                            return;
                        }
                    }
                }


                //Hashtable to attach in jobref to existing manifest
                Hashtable obj = new Hashtable();
                // The older request form; the attach call below goes by doc numbers, one
                // consignment per scan.
                string[] articleList = new string[1];


                // A record here means the consignment can be attached; everything up to the
                // matching catch shares one handler that also undoes the scanned mark.
                if (articleCon != null)
                {
                    try
                    {
                        articleList[0] = articleCon.Jobref;
                        obj.Add("manifestNo", App._manifestInfo.manNo);



                        obj.Add("connoteNos", articleList);
                        string row = JsonConvert.SerializeObject(obj);
                        //Attach article to manifest after conformation
                        try
                        {
                            // Attaches the consignment by manifest doc number and job id. The job
                            // is reloaded straight after so that its articles list includes the
                            // attached consignment's articles, which ArticleScanned and the art
                            // lookup below search; marking before the reload would find nothing to
                            // mark.
                            await new V6Api().ManifestConsignments(App._manifestInfo.docNo, articleCon.Jobid.Value);
                            // Replaces the whole shared job object, so any reference to the old
                            // job taken earlier in this method no longer matches App's job.
                            App._loadingOrUnloadingJob = await new V6Api().GetLoadingJobData(App._manifestInfo.manNo, App._manifestInfo.docNo);
                        }
                        catch (Exception ex)
                        {
                            //Return from previous page if the session was killed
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

                        //Add article to the list of loaded articles
                        bool result1 = App._loadingOrUnloadingJob.ArticleScanned(article_barcode, App.UserName, "");
                        // The article now marked; a failure before it is recorded unmarks it for another try.
                        art = App._loadingOrUnloadingJob.articles.FirstOrDefault(x => x.scanId == article_barcode || x.scanId2 == article_barcode);

                        //Add summary entry to show that the manifest was started
                        Oxccactd con = new Oxccactd(articleCon.Jobid.Value, "C", "LOADED", App.UserName, "Loading Started", articleCon.Jobref);
                        // Posts the per-consignment Loading Started entry. It sits outside an
                        // inner try, so a failure here reaches the outer catch, which clears the
                        // scanned mark set just before.
                        await new V6Api().Summary(con);
                        // A count of 1 after this scan means it is the first scanned article of
                        // the job, so the manifest start summary and status 1 are posted at that
                        // point only.
                        if (App._loadingOrUnloadingJob.articlesScannedCount == 1)
                        {
                            try
                            {
                                Oxccactd manifestStart = new Oxccactd(App.UserName, App._loadingOrUnloadingJob);
                                ManifestInfo manifest = new ManifestInfo(1, null, App._manifestInfo.manNo);

                                // The summary and status calls start together and are awaited as
                                // one; if either fails, the catch clears the mark so the same
                                // barcode can be submitted again.
                                var consaddsummary = new V6Api().Summary(manifestStart);
                                var manifeststatus = new V6Api().Status(manifest);
                                await Task.WhenAll(consaddsummary, manifeststatus);
                            }
                            catch (Exception ex)
                            {
                                // Without this reset, a retry of the same barcode would meet the
                                // already scanned check in the existing-article branch and be
                                // refused.
                                if (art != null) art.isScanned = false;
                                //Return from previous page if the session was killed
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

                        //If article was added then add article to tracking and depot list
                        if (result1)
                        {
                            // Finds the attached consignment in the reloaded job by matching its
                            // consignmentId to the server record's Jobid.
                            Consignment article = App._loadingOrUnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == articleCon.Jobid);
                            // Tracking and depot updates run in parallel and are awaited together,
                            // so both must succeed before the count is read and the page moves on.
                            var addart = new V6Api().AddArticlesLoaded(new ArticleTracking(App._loadingOrUnloadingJob, article, article_barcode, App.UserId, "", App.Rego));
                            var artdepot = new V6Api().RemoveDepotArticlesLoaded(new DepotArticle(App.depotCode, App.Rego, article, App._loadingOrUnloadingJob, article_barcode, App.UserName, App.bay));
                            await Task.WhenAll(addart, artdepot);
                            // Re-reads the loaded count from the server; the existing-article
                            // branch uses a non-zero count to decide whether to check the scan
                            // type.
                            App._loadedArticlesCount = await new V6Api().GetLoadedCount(App._manifestInfo.docNo);
                            // Moves on to the workstation page after a successful attach and mark.
                            await Navigation.PushAsync(new LoadingJobWorkstation());
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches failures anywhere in the attach block, including the attach
                        // call, the summary post and the tracking and depot calls, and clears the
                        // mark if an article was found.
                        if (art != null) art.isScanned = false;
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
                    // The barcode belongs to nothing attachable. The connote lookup decides which
                    // warning sound and question follow. A server error here is handled like the
                    // other calls on this page.
                    try
                    {
                    // A non-null connote lookup means the barcode was a consignment note rather
                    // than an item, which gets its own sound and question. Answering Yes returns
                    // so an item barcode can be entered; answering No stores the connote barcode
                    // as an orphan item.
                    if (await new V6Api().GetConDetails(article_barcode) != null)
                    {
                        IAudioManager audioManager = AudioManager.Current;
                        // The sound file is read from the app package and its stream handed to a
                        // new player each time this branch runs.
                        var audioStream = await FileSystem.OpenAppPackageFileAsync("ConBeep.mp3");
                        var player = audioManager.CreatePlayer(audioStream);
                        player.Play();
                        if (await DisplayAlert("Alert", "The connote barcode was entered. Do you want to enter the item barcode instead?", "Yes", "No"))
                        {
                            activityIndicator.IsRunning = false;
                            return;
                        }
                        else
                        {
                            // StoreOrphanItems is async void and cannot be awaited, so the spinner
                            // stops and this method returns while the store still runs. That
                            // method handles its own errors and navigation.
                            StoreOrphanItems(article_barcode);
                            activityIndicator.IsRunning = false;
                            return;
                        }
                    }
                    else
                    {
                        // Unknown barcode: neither lookup nor the connote check found it. Yes
                        // stores it as an orphan, and No leaves it unrecorded.
                        IAudioManager audioManager = AudioManager.Current;
                        var audioStream = await FileSystem.OpenAppPackageFileAsync("beep-04.mp3");
                        var player = audioManager.CreatePlayer(audioStream);
                        player.Play();
                        if (await DisplayAlert("Alert", "Unknown Item. Do you want to load this item?", "Yes", "No"))
                        {
                            // Same fire-and-forget call as in the connote branch; the return below
                            // does not wait for it.
                            StoreOrphanItems(article_barcode);
                            activityIndicator.IsRunning = false;
                            return;
                        }
                        else
                        {
                            activityIndicator.IsRunning = false;
                            return;
                        }
                    }
                    }
                    catch (Exception ex)
                    {
                        //Return from previous page if the session was killed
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
            else
            {
                // The barcode belongs to the job. A second submission of an article already marked
                // is refused here, which is why failure paths elsewhere clear isScanned.
                if (art.isScanned)
                {
                    await DisplayAlert("Alert", "Item has already been scanned", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
                else
                {
                    // The scan type check runs only once the server reports at least one loaded
                    // article. The earlier tracking record for this consignment is found by doc
                    // number and jobref, its ScanId is looked up again, and that record's
                    // Eventtype must equal the article's eventtype. For example, a consignment
                    // first loaded by a PreScan barcode and now submitted with a ScanCode article
                    // gets "Please scan PreScan type of barcode".
                    if (App._loadedArticlesCount != 0)
                    {
                        try
                        {
                            ArticleTracking tracking = await new V6Api().GetScanType(App._manifestInfo.docNo, art.jobref);
                            // A null tracking record means nothing earlier fixes the scan type, so
                            // the check is skipped.
                            if (tracking != null)
                            {
                                Jobtrackings articleCon = await new V6Api().GetArticlesWithNoManifest(tracking.ScanId);
                                if (art.eventtype != articleCon.Eventtype)
                                {
                                    string errorString = $"{"Please scan"} {articleCon.Eventtype} {"type of barcode"}";
                                    await DisplayAlert("Alert", errorString, "OK");
                                    activityIndicator.IsRunning = false;
                                    return;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            //Return from previous page if the session was killed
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

                    //Add article to the list of loaded articles
                    bool result = App._loadingOrUnloadingJob.ArticleScanned(article_barcode, App.UserName, "");

                    //Add summary entry to show that the manifest was started
                    if (App._loadingOrUnloadingJob.articlesScannedCount == 1)
                    {
                        // On the first scan of the job this path posts the manifest start summary
                        // and status, then a Loading Started summary for every consignment in the
                        // job, one at a time. The attach path posts only for the attached
                        // consignment.
                        try
                        {
                            Oxccactd manifestStart = new Oxccactd(App.UserName, App._loadingOrUnloadingJob);
                            ManifestInfo manifest = new ManifestInfo(1, null, App._manifestInfo.manNo);

                            var consaddsummary = new V6Api().Summary(manifestStart);
                            var manifeststatus = new V6Api().Status(manifest);
                            await Task.WhenAll(consaddsummary, manifeststatus);

                            // Each consignment summary is awaited before the next, so a failure
                            // part way leaves the earlier ones posted and the rest unsent.
                            foreach (Consignment con in App._loadingOrUnloadingJob.consignments)
                            {
                                Oxccactd conStart = new Oxccactd((int)con.consignmentId, "C", "LOADED", App.UserName, "Loading Started", con.refNumber);
                                await new V6Api().Summary(conStart);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Clears the mark so the article is not refused as already scanned on
                            // the next try.
                            if (art != null) art.isScanned = false;
                            //Return from previous page if the session was killed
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

                    //If article was added then add article to tracking and depot list
                    if (result)
                    {
                        // Finds the article's consignment in the job by the consignmentId stored
                        // on the article.
                        Consignment article = App._loadingOrUnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == art.consignmentId);
                        try
                        {
                            // The tracking record and the depot update are started together; both
                            // must succeed before the spinner stops and the page moves on.
                            var addart = new V6Api().AddArticlesLoaded(new ArticleTracking(App._loadingOrUnloadingJob, article, article_barcode, App.UserId, "", App.Rego));
                            var artdepot = new V6Api().RemoveDepotArticlesLoaded(new DepotArticle(App.depotCode, App.Rego, article, App._loadingOrUnloadingJob, article_barcode, App.UserName, App.bay));

                            await Task.WhenAll(addart, artdepot);
                            activityIndicator.IsRunning = false;
                            await Navigation.PushAsync(new LoadingJobWorkstation());
                        }
                        catch (Exception ex)
                        {
                            // A failed tracking or depot call clears the mark so the article can
                            // be submitted again.
                            if (art != null) art.isScanned = false;
                            //Return from previous page if the session was killed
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

    //Store orphan items in the tracking tables and depot view list
    public async void StoreOrphanItems(string barcode)
    {
        // Records a barcode with no consignment: the tracking and depot entries get a null
        // consignment, then the loaded count is refreshed from the server and the workstation page
        // opens.
        try
        {
            // The depot for App.depotCode is fetched before the writes, so a failed depot lookup
            // stops the method before any tracking or depot entry is written.
            Oxvdepor depot = await new V6Api().GetDepot(App.depotCode);
            // Passes null for the consignment since an orphan item belongs to none; the job, user
            // and rego still come from App.
            var artAddTracking = new V6Api().AddArticlesLoaded(new ArticleTracking(App._loadingOrUnloadingJob, null, barcode, App.UserId, "", App.Rego));
            var artdepot = new V6Api().RemoveDepotArticlesLoaded(new DepotArticle(App.depotCode, App.Rego, null, App._loadingOrUnloadingJob, barcode, App.UserName, App.bay));
            // Both writes run together and must both succeed before the count is read.
            await Task.WhenAll(artAddTracking, artdepot);
            // Refreshes the loaded count so later scans see that something on the manifest is
            // loaded and take the scan type check.
            App._loadedArticlesCount = await new V6Api().GetLoadedCount(App._manifestInfo.docNo);
            // Navigates before stopping the spinner, the reverse of the order used on the
            // existing-article path.
            await Navigation.PushAsync(new LoadingJobWorkstation());
            activityIndicator.IsRunning = false;
        }
        catch (Exception ex)
        {
            //Return from previous page if the session was killed
            if (ex.Message == "Session was killed")
            {
                // Same exact-message test as in SubmitArticle; the caller has already returned, so
                // the errors are shown from here.
                await DisplayAlert("Error", "Session was killed", "OK");
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            else
            {
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                activityIndicator.IsRunning = false;
            }
        }


    }

    /// <summary>
    /// Scan button handler that asks the connector for a software scan trigger; no barcode is read
    /// or returned in this method.
    /// </summary>
    private async void OnScanClicked(object sender, EventArgs args)
    {
        BarcodeScannerConnector.SoftScanTrigger();
    }

    /// <summary>
    /// Member of BarcodeScanningDeviceListener, the interface through which App holds this page
    /// since the constructor registered it.
    /// </summary>
    public async void OnBarcodeScan(string barcode)
    {
    }
}
