/*
 * Records an item barcode typed into ArticleCode as loaded on the current manifest, using the
 * manifest, job and loaded count kept in static App fields. SubmitArticle first looks for the
 * barcode among the job's articles. If it is not there, it asks the API for an article with no
 * manifest, or with any scan type, attaches that article's consignment to the manifest and reloads
 * the job. If neither lookup finds it, connote and unknown barcodes get a sound and a prompt, and
 * the item may be stored as an orphan through StoreOrphanItems. Loaded paths post a loaded-article
 * record and a depot removal in parallel, then open LoadingManifestEditPage.
 */
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class LoadingArticleAddPage : ContentPage, BarcodeScanningDeviceListener
{
    public LoadingArticleAddPage()
    {
        InitializeComponent();
        // Assigning the app-wide listener field sends scanner callbacks to this page's
        // OnBarcodeScan, replacing whichever page registered before.
        App.barcodeScanningDeviceListener = this;
    }
    /// <summary>
    /// Pushes a new list page instead of popping, so each use adds another page to the navigation
    /// stack.
    /// </summary>
    async void backButton(object sender, System.EventArgs args)
    {
        await Navigation.PushAsync(new LoadingArticleListEditPage());
    }
    async void backButtonClicked(object sender, System.EventArgs args)
    {
        await Navigation.PushAsync(new LoadingArticleListEditPage());
    }


    public async void SubmitArticle(object sender, System.EventArgs e)
    {
        // Every alert exit below stops the indicator before returning.
        activityIndicator.IsRunning = true; 
        ConsignmentArticle article = null;
        try
        {
           // Once loading details exist for the manifest, a new submit is refused unless
           // App._editManifest is set.
           if(await V7Api.GetLoadingDetails(App._manifestInfo.manNo) != null && !App._editManifest) 
           { 
                await DisplayAlert("Alert", "Manifest already submitted", "OK");
                activityIndicator.IsRunning = false;
                return;
           }
            string article_barcode = ArticleCode.Text;
            if (article_barcode.Equals(""))
            {
                await DisplayAlert("Alert", "Item barcode cannot be empty", "OK");
                activityIndicator.IsRunning = false;
                return;
            }
            // Either label of an article, scanId or scanId2, matches; if several articles match,
            // FirstOrDefault takes the first in list order.
            article = App._loadingOrUnloadingJob.articles.FirstOrDefault(x => x.scanId.Equals(article_barcode) || x.scanId2.Equals(article_barcode));

            if (article == null)
            {
                // The barcode is not on this job, so articles not yet on any manifest are tried
                // first.
                var articleCon = await V7Api.GetArticlesWithNoManifest(article_barcode);

                if (articleCon == null)
                {
                     articleCon = await V7Api.GetArticlesWithAllScanType(article_barcode);
                    // From the all-scan-type lookup only ScanCode and PreScan articles are
                    // accepted; any other Eventtype is shown in the error and the submit stops.
                    if (articleCon != null && articleCon.Eventtype != "ScanCode" && articleCon.Eventtype != "PreScan")
                    {
                        string alert = "The entered barcode is of type" + " " + articleCon.Eventtype + "." + "Please enter the correct barcode.";
                        await DisplayAlert("Error", alert, "OK");
                        activityIndicator.IsRunning = false;
                        return;
                    }
                }
                if (articleCon != null)
                {                      
                    // The article's consignment is attached to the manifest by Jobid and the job
                    // is reloaded, which is what lets ArticleScanned and the lookup on the next
                    // lines find the barcode.
                    await V7Api.ManifestConsignments(App._manifestInfo.docNo, articleCon.Jobid.Value);
                    App._loadingOrUnloadingJob = await V7Api.GetLoadingJobData(App._manifestInfo.manNo, App._manifestInfo.docNo);
                    // result1 decides at the check below whether the loaded and depot records are
                    // posted.
                    var result1 = App._loadingOrUnloadingJob.ArticleScanned(article_barcode, App.UserName, "");
                    article = App._loadingOrUnloadingJob.articles.FirstOrDefault(x => x.scanId == article_barcode || x.scanId2 == article_barcode);
                    await V7Api.Summary(new Oxccactd(articleCon.Jobid.Value, "C", "LOADED", App.UserName, "Loading Started", articleCon.Jobref));
                    // On the job's first scanned article, a job summary and a manifest status of 1
                    // are sent together.
                    if (App._loadingOrUnloadingJob.articlesScannedCount == 1)
                    {                      
                        var s = new Oxccactd(App.UserName, App._loadingOrUnloadingJob);
                        var k = new ManifestInfo(1, null, App._manifestInfo.manNo);

                        var t1 = V7Api.Summary(s);
                        var t2 = V7Api.Status(k);

                        await Task.WhenAll(t1, t2);
                    }
                    if (result1)
                    {
                        var consignment = App._loadingOrUnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == articleCon.Jobid);
                        var attributes = new ArticleTracking(App._loadingOrUnloadingJob, consignment, article_barcode, App.UserId, "", App.Rego);
                        var depotArticleToRemove = new DepotArticle(App.depotCode, App.Rego, consignment, App._loadingOrUnloadingJob, article_barcode, App.UserName, App.bay);

                        // The two posts are independent and awaited together; an exception from
                        // either goes to the catch.
                        var t1 = V7Api.AddArticlesLoaded(attributes);
                        var t2 = V7Api.RemoveDepotArticlesLoaded(depotArticleToRemove);

                        await Task.WhenAll(t1, t2);

                        // The refreshed count decides, on later submits, whether the scan-type
                        // check runs.
                        App._loadedArticlesCount = await V7Api.GetLoadedCount(App._manifestInfo.docNo);
                        await Navigation.PushAsync(new LoadingManifestEditPage());
                    }
                    return;
                }
                // Neither lookup found an article, so the barcode is checked as a consignment note
                // number.
                if(await V7Api.GetConDetails(article_barcode) != null) 
                {
                    var audioManager = Plugin.Maui.Audio.AudioManager.Current;
                    var audioStream = await FileSystem.OpenAppPackageFileAsync("ConBeep.mp3");
                    var player = audioManager.CreatePlayer(audioStream);
                    player.Play();
                    // Yes returns so the item barcode can be entered; No falls through and stores
                    // the connote barcode as an orphan item.
                    var isRetry = await DisplayAlert("Alert", "The connote barcode was entered. Do you want to enter the item barcode instead?", "Yes", "No");
                    if (isRetry)
                    {
                       activityIndicator.IsRunning = false;
                       return;
                    }                 
                }
                else
                {
                    var audioManager = Plugin.Maui.Audio.AudioManager.Current;
                    var audioStream = await FileSystem.OpenAppPackageFileAsync("beep-04.mp3");
                    var player = audioManager.CreatePlayer(audioStream);
                    player.Play();
                    // Here Yes means load the unknown item anyway, and No stops.
                    var isRetry = await DisplayAlert("Alert", "Unknown Item. Do you want to load this item?", "Yes", "No");
                    if (!isRetry)
                    {
                        activityIndicator.IsRunning = false;
                        return;
                    }
                }               
                // StoreOrphanItems is async void and not awaited, so the indicator is cleared at
                // once while it posts and navigates on its own, reporting its own errors.
                StoreOrphanItems(article_barcode);
                activityIndicator.IsRunning = false;
                return;
            }

            // An article already marked scanned on this job is not loaded twice.
            if (article.isScanned)
            {
                await DisplayAlert("Alert", "Item has already been scanned", "OK");
                activityIndicator.IsRunning = false;
                return;
            }
            // After at least one article is loaded, the barcode type already scanned for this job
            // reference is looked up, and an article of a different event type is refused with the
            // expected type named.
            if (App._loadedArticlesCount != 0)
            {
               
                var scanCode = await V7Api.GetScanType(App._manifestInfo.docNo, article.jobref);
                if (scanCode != null)
                {
                    var articleCon = await V7Api.GetArticlesWithNoManifest(scanCode.ScanId);
                    if (articleCon != null && article.eventtype != articleCon.Eventtype)
                    {
                        string alert = "Please scan" + " " + articleCon.Eventtype + " " + "type" + " " + "of barcode";
                        await DisplayAlert("Alert", alert, "OK");
                        activityIndicator.IsRunning = false;
                        return;
                    }
                }
            }

            var result = App._loadingOrUnloadingJob.ArticleScanned(article_barcode, App.UserName,"");

            // Besides the job summary and status sent on the first scan, a Loading Started summary
            // is posted for each consignment in the job, one at a time.
            if (App._loadingOrUnloadingJob.articlesScannedCount == 1)
            {
                var t = new Oxccactd(App.UserName, App._loadingOrUnloadingJob);
                var s = new ManifestInfo(1, null, App._manifestInfo.manNo);

                var t1 = V7Api.Summary(t);
                var t2 = V7Api.Status(s);
                
                await Task.WhenAll(t1, t2);

                foreach (Consignment consignment in App._loadingOrUnloadingJob.consignments)
                {
                    await V7Api.Summary(new Oxccactd((int)consignment.consignmentId, "C", "LOADED", App.UserName, "Loading Started", consignment.refNumber));
                }
            }
           
            if (result)
            {
                // If no consignment has the article's consignmentId, null is passed to both
                // records.
                var consignment = App._loadingOrUnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == article.consignmentId);
                var attributes = new ArticleTracking(App._loadingOrUnloadingJob, consignment, article_barcode, App.UserId, "", App.Rego);
                var depotArticleToRemove = new DepotArticle(App.depotCode, App.Rego, consignment, App._loadingOrUnloadingJob, article_barcode, App.UserName, App.bay);

                var t1 = V7Api.AddArticlesLoaded(attributes);
                var t2 = V7Api.RemoveDepotArticlesLoaded(depotArticleToRemove);

                await Task.WhenAll(t1, t2);
               
                activityIndicator.IsRunning = false;


               await Navigation.PushAsync(new LoadingManifestEditPage());
            }
            
        }
        catch (Exception ex)
        {
            // An article marked by this submit but not recorded can be submitted again.
            if (article != null) article.isScanned = false;
            Tools.showErrorInfo(this, ex);
        }
    }
    /// <summary>
    /// Posts the barcode as loaded and as removed from the depot with no consignment, refreshes the
    /// loaded count and opens the manifest page.
    /// </summary>
    public async void StoreOrphanItems(string barcode)
    {
        try
        {
            await V7Api.GetDepot(App.depotCode); 
            var attributes = new ArticleTracking(App._loadingOrUnloadingJob,null, barcode, App.UserId, "", App.Rego);
            var depotArticleToRemove = new DepotArticle(App.depotCode, App.Rego, null, App._loadingOrUnloadingJob, barcode, App.UserName, App.bay);

            var t1 = V7Api.AddArticlesLoaded(attributes);
            var t2 = V7Api.RemoveDepotArticlesLoaded(depotArticleToRemove);

            await Task.WhenAll(t1, t2);

            App._loadedArticlesCount = await V7Api.GetLoadedCount(App._manifestInfo.docNo);
            await Navigation.PushAsync(new LoadingManifestEditPage());
            activityIndicator.IsRunning = false;
        }
        catch(Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }                    
    }
    private async void OnScanClicked(object sender, System.EventArgs args)
    {
        // Only triggers the connected scanner; no barcode is read or submitted here.
        BarcodeScannerConnector.SoftScanTrigger();
    }
    public async void OnBarcodeScan(string barcode)
    {
        
    }

   
}
