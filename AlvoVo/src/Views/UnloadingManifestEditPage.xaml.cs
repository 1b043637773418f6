/*
 * Runs the unloading of the one manifest held in App._manifestInfoUnload, sharing its state with
 * other pages through static App fields. The constructor fills the header labels, registers the
 * page as the barcode listener and starts DownloadAndSetOnUi, which loads the job, rego, equipment
 * and article lists into App and shows the counts. Each scan then goes to OnBarcodeScan: bay
 * barcodes set the current bay, job articles are marked scanned and posted, and other barcodes are
 * checked against the loaded list and may be reported as found. OnBarcodeScan reads
 * App._UnloadingJob and the loaded list, so the download must have finished before scans are
 * handled.
 */
using Newtonsoft.Json;
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class UnloadingManifestEditPage : ContentPage, BarcodeScanningDeviceListener
{
    public Oxciteme oxciteme;
    /// <summary>
    /// Set only while handling a barcode that is not one of the job's articles; it is cleared for
    /// each such scan and holds the manifest-less lookup used to build a consignment.
    /// </summary>
    public Jobtrackings articleCon;
    public UnloadingManifestEditPage()
	{
		InitializeComponent();
        
		from_Loc.Text = App._manifestInfoUnload.fromDepot;
        to_Loc.Text = App._manifestInfoUnload.toDepot;
        man_No.Text = App._manifestInfoUnload.manNo;

        // From here on, scanner results are delivered to this page's OnBarcodeScan.
        App.barcodeScanningDeviceListener = this;

        
        App._signatureSubmitted = false;

        // App.bay is shared, so a bay scanned on an earlier visit is shown again and used for new
        // records.
        if(App.bay is not null) 
        {
            scanned_bay_no.Text = App.bay;
        }
      
        // DownloadAndSetOnUi is async void, so the constructor returns before the data arrives and
        // the labels fill in later.
        DownloadAndSetOnUi(App._manifestInfoUnload.manNo, App._manifestInfoUnload.docNo);
    }

    
    private async void backButton(object sender, EventArgs args)
    {

        // Goes back to whichever list the manifest was opened from, as recorded in
        // CurrentActivities.
        if (App._manifestInfoUnload.CurrentActivities == true)
        {
            await Navigation.PushAsync(new ActivityListPage());

        }
        else
        {
            await Navigation.PushAsync(new UnloadingManifestListPage());
        }
        
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
        if (App._manifestInfoUnload.CurrentActivities == true)
        {
            await Navigation.PushAsync(new ActivityListPage());
        }
        else
        {
            await Navigation.PushAsync(new UnloadingManifestListPage());
        }

    }
     private async void closeButton(object sender, EventArgs args)
     {
        await Navigation.PushAsync(new DashboardPage());
     }

    public async void DownloadAndSetOnUi(string man_no, int doc_no)
    {

        Title = $"Unloading {App.Rego}";

        activityIndicator.IsRunning = true;

        try
        {

            // The job is fetched again on every page open, replacing any job held in App.
            App._UnloadingJob = await V7Api.GetUnLoadingJobData(man_no, doc_no);

            Oxvveche oxvveche = await V7Api.GetRego(App._manifestInfoUnload.fleetNo);

            if (App._manifestInfoUnload.fleetNo is null)
            {
                await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
                App.Rego = null;
            }
            else
            {
                // The cached vehicle weight belongs to the previous rego; clearing it when the
                // rego changes makes OnFinishClicked fetch it again.
                if (App.Rego != oxvveche.Rego) App._oxvcapae = null;
                App.Rego = oxvveche.Rego;
            }

            List<EquipmentTrans> _manifestLoadedEquipments = await V7Api.GetLoadedEquipments(App._manifestInfoUnload.docNo);

            // The equipment catalogue and barcodes are fetched at most once, and only when the
            // manifest has equipment, then kept in App for later pages.
            foreach (var eq in _manifestLoadedEquipments)
            {
                if (App._equipments is null)
                {
                    App._equipments = await V7Api.GetEquipments();
                }

                if (App._equipmentsBarcodes is null)
                {
                    App._equipmentsBarcodes = await V7Api.GetEquipmentsBarcodes();
                }

                // Codes are compared as strings, so a Code of 12 matches an EquipmentCode of "12".
                Equipment equipment = App._equipments.FirstOrDefault(x => x.Code.ToString().Equals(eq.EquipmentCode));
                eq.EquipmentName = equipment.Name;
            }

            App._UnloadingJob.equipmentsList = _manifestLoadedEquipments;
            App._loadedArticlesListUnload = await V7Api.GetLoadedList(App._manifestInfoUnload.docNo);
            App._unloadedArticlesList = await V7Api.GetUnLoadedList(App._manifestInfoUnload.docNo);

            // With 3 unloaded records and 10 loaded ones this shows "3/10".
            count.Text = $"{App._unloadedArticlesList.Count()}/{App._loadedArticlesListUnload.Count()}";
            count_eq.Text = $"{App._UnloadingJob.equipmentsUnloadedScannedCount}/{App._UnloadingJob.equipmentsScannedCount}";

            activityIndicator.IsRunning = false;
        
        }catch(Exception e)
        {
            Tools.showErrorInfo(this, e);
        }

    }

    private async void onViewAriclesClicked(object sender, EventArgs args)
    {
        try
        {
            // Both lists are refreshed so the article page sees current server data; navigation
            // happens only when both calls succeed.
            App._loadedArticlesListUnload = await V7Api.GetLoadedList(App._manifestInfoUnload.docNo);
            App._unloadedArticlesList = await V7Api.GetUnLoadedList(App._manifestInfoUnload.docNo);
        }
        catch(Exception e )
        {
            Tools.showErrorInfo(this, e);
            return;
        }
        await Navigation.PushAsync(new UnloadingArticleListEditPage());

    }

    private async void onViewEqipmentsClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingEquipmentEditPage());  
    }

    private async void OnScanClicked(object sender, EventArgs args)
    {
        // The scan result arrives through OnBarcodeScan because the constructor registered this
        // page as listener.
        BarcodeScannerConnector.SoftScanTrigger();
    }

    private async void OnFinishClicked(object sender, EventArgs args)
    {
        // A null rego means DownloadAndSetOnUi found no fleet number for this manifest.
        if (App.Rego is null)
        {
            await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
            return;
        }

        activityIndicator.IsRunning = true;

        try
        {

            // The weight is fetched once per rego and reused until the rego changes.
            if (App._oxvcapae is null)
            {
                App._oxvcapae = await V7Api.GetVehicleWeight(App._manifestInfoUnload.fleetNo);
            }

            List<ArticleTracking>  unloadingUsers = await V7Api.GetUnloadUsersList(App._manifestInfoUnload.docNo);
            App._loadedArticlesListUnload = await V7Api.GetLoadedList(App._manifestInfoUnload.docNo);
            App._unloadedArticlesList = await V7Api.GetUnLoadedList(App._manifestInfoUnload.docNo);

            
            // DistinctBy keeps the first record for each UserId, so each user's name is looked up
            // only once.
            App._unloadingUsers = unloadingUsers.DistinctBy(x => x.UserId);
            foreach( ArticleTracking user in App._unloadingUsers) 
            {
                Igxxusere igxxusere = await V7Api.GetOtp(user.UserId);
                user.UserName = igxxusere.UserName;
            }
        }
        catch (Exception e)
        {
            Tools.showErrorInfo(this, e);
            return;
        }
        // The summary page reads the App fields refreshed above.
        await Navigation.PushAsync(new UnloadingSummaryPage());

        activityIndicator.IsRunning = false;
    }


    public async void OnBarcodeScan(string barcode)
    {

        ConsignmentArticle article = null;
        try
        {

            // A non-null result means unloading details already exist for this manifest, so no
            // scan is processed.
            if (await V7Api.GetUnloadingDetails(App._manifestInfoUnload.manNo) != null)
            {
                await DisplayAlert("Alert", "Manifest already submitted", "OK");
                return;
            }
            if (App.Rego is null)
            {
                await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
                return;
            }

            // While LoadingStatus is 1 the scan is refused until loading is completed.
            if(App._manifestInfoUnload.LoadingStatus == 1)
            {
                await DisplayAlert("Alert", "Please complete the Loading Process", "OK");
                return;
            }

            activityIndicator.IsRunning = true;
            // Newlines the scanner appends are removed so the comparisons below match the stored
            // scan ids.
            barcode = barcode.Replace("\n", "");

            // Bay barcodes only change the current bay; App.bay is then attached to every later
            // tracking and depot record.
            if (barcode.StartsWith("BAY"))
            {
                DepotBay depotBay = await V7Api.CheckBay(barcode, App.depotCode);

                if (depotBay is null)
                {
                    await DisplayAlert("Alert", "Bay not registered", "OK");
                    activityIndicator.IsRunning = false;
                    return;
                }
                App.bay = depotBay.Name;
                scanned_bay_no.Text = App.bay;


                activityIndicator.IsRunning = false;
                return;

            }

            // An article matches on either of its two scan ids.
            article = App._UnloadingJob.articles.FirstOrDefault(x => x.scanId.Equals(barcode) || x.scanId2.Equals(barcode));


            if (article is null)
            {

                articleCon = null;
                // A barcode on the loaded list skips the lookup, leaving articleCon null;
                // otherwise the item must exist outside any manifest, and it is reported as found
                // by updating an existing article record or by creating a new one.
                if (null == App._loadedArticlesListUnload.FirstOrDefault(x => x.ScanId.Equals(barcode)))
                {
                    articleCon = await V7Api.GetArticlesWithNoManifest(barcode);
                    if (articleCon != null)
                    {
                        await DisplayAlert("Alert", "Item was not loaded and will be marked as found", "OK");
                        MissingArticle missingArticle;

                        if (await V7Api.GetArticleInfo(barcode) != null)
                        {
                            missingArticle = new MissingArticle(barcode, null, null, null, null, null, App.depotCode, null, App.UserName, "Item Found", "");
                            await V7Api.updateFoundArticles(missingArticle);
                        }
                        else
                        {
                            missingArticle = new MissingArticle(barcode, null, null, null, null, null, App.depotCode, null, App.UserName, "Item Found", "");
                            await V7Api.FoundArticles(missingArticle);
                        }
                    }
                    else
                    {
                        await DisplayAlert("Alert", "Unknown Item", "OK");
                        activityIndicator.IsRunning = false;
                        return;
                    }
                }


                // The unloaded list is fetched again so the duplicate check sees records posted
                // since the last fetch.
                App._unloadedArticlesList = await V7Api.GetUnLoadedList(App._manifestInfoUnload.docNo);

                int counts = 0;
                foreach (ArticleTracking items in App._unloadedArticlesList)
                {
                    if (items.ScanId.Equals(barcode))
                    {
                        counts++;
                    }
                }

                // Any existing unloaded record with this scan id rejects the scan.
                if (counts != 0)
                {


                    await DisplayAlert("Alert", "Item has already been unloaded", "OK");


                    activityIndicator.IsRunning = false;
                    return;

                }
                else
                {
                    // With articleCon null no consignment matches, so the records below are built
                    // with a null consignment; a found article whose job is not in this manifest
                    // gets a minimal consignment from its job id and reference.
                    Consignment consignment = App._UnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == articleCon?.Jobid);
                    if (consignment == null && articleCon != null)
                    {
                        consignment = new Consignment();
                        consignment.refNumber = articleCon.Jobref;
                        consignment.consignmentId = Convert.ToInt64(articleCon.Jobid);
                        
                    }
                    ArticleTracking articleTracking = new ArticleTracking(App._UnloadingJob, consignment, barcode, App.UserId, App.bay, App.Rego);

                    
                    DepotArticle depotArticle = new DepotArticle(App.depotCode, App.Rego, consignment, App._UnloadingJob, barcode, App.UserName, App.bay);

                    // The tracking and depot records are posted concurrently and both are awaited
                    // before the count is refreshed.
                    Task<bool> articleResult = V7Api.AddArticlesLoaded(articleTracking);
                    Task<bool> depotArticleResult = V7Api.AddDepotArticlesLoaded(depotArticle);

                    await Task.WhenAll(articleResult, depotArticleResult);

                    App._unloadedArticlesList = await V7Api.GetUnLoadedList(App._manifestInfoUnload.docNo);
                    count.Text = $"{App._unloadedArticlesList.Count()}/{App._loadedArticlesListUnload.Count()}";
                    activityIndicator.IsRunning = false;
                    return;
                }
            }

            // isScanned is the local duplicate check for articles that belong to the job.
            if (article.isScanned == true)
            {


                await DisplayAlert("Alert", "Item has already been scanned", "OK");


                activityIndicator.IsRunning = false;
                return;

            }
            else
            {
                // ArticleScanned marks the article in the shared job and its result decides
                // whether records are posted below.
                bool result = App._UnloadingJob.ArticleScanned(barcode, App.UserName, App.bay);

                // A scanned count of 1 means this is the job's first article, so the job summary,
                // the manifest status and an "Unloading Started" entry for each consignment are
                // sent once here.
                if (App._UnloadingJob.articlesScannedCount == 1)
                {

                    Oxccactd oxccactd = new Oxccactd(App.UserName, App._UnloadingJob);

                    ManifestInfo manifestInfo = new ManifestInfo(null, 1, App._manifestInfoUnload.manNo);

                    Task<bool> oxccactdResult = V7Api.Summary(oxccactd);
                    Task<bool> manifestResult = V7Api.Status(manifestInfo);

                    await Task.WhenAll(oxccactdResult, manifestResult);

                    foreach (Consignment _consignment in App._UnloadingJob.consignments)
                    {
                        V7Api.Summary(new Oxccactd((int)_consignment.consignmentId, "C", "UNLOADED", App.UserName, "Unloading Started", _consignment.refNumber));
                    }
                    


                }

                // The consignment is taken from the job by the article's own consignmentId and the
                // records are posted as for found items.
                if (result)
                {
                    Consignment consignment = App._UnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == article.consignmentId);

                    ArticleTracking articleTracking = new ArticleTracking(App._UnloadingJob, consignment, barcode, App.UserId, App.bay, App.Rego);

                    
                    DepotArticle depotArticle = new DepotArticle(App.depotCode, App.Rego, consignment, App._UnloadingJob, barcode, App.UserName, App.bay);

                    Task<bool> articleResult = V7Api.AddArticlesLoaded(articleTracking);

                    Task<bool> depotArticleResult = V7Api.AddDepotArticlesLoaded(depotArticle);

                    await Task.WhenAll(articleResult, depotArticleResult);

                    App._unloadedArticlesList = await V7Api.GetUnLoadedList(App._manifestInfoUnload.docNo);
                    count.Text = $"{App._unloadedArticlesList.Count()}/{App._loadedArticlesListUnload.Count()}";
                    activityIndicator.IsRunning = false;
                }

            }
        }
        catch (Exception e)
        {
            // A job article marked by this scan but not recorded can be scanned again.
            if (article != null) article.isScanned = false;
            Tools.showErrorInfo(this, e);
            return;
        }

    }
}
