/*
 * Lets a user enter or scan an article barcode and record it against the current unloading job.
 * Submitting first checks the carrier registration and the loading status. It then either marks a
 * job article as scanned or, for a barcode outside the job, accepts it only if it was loaded and
 * has not been unloaded. Each accepted barcode posts a tracking record and a depot record
 * together, then opens the unloading manifest edit page. Shared state lives in static fields on
 * App, which this page reads and updates.
 */
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;


namespace AlvoVo.Views;

public partial class UnloadingArticleAddPage : ContentPage, BarcodeScanningDeviceListener
{
    public UnloadingArticleAddPage()
    {
        InitializeComponent();
        // Makes this page the app-wide barcode listener, so scanner callbacks reach OnBarcodeScan
        // while it stays registered.
        App.barcodeScanningDeviceListener = this;
    }

    /// <summary>
    /// Both back handlers push a new list edit page onto the navigation stack.
    /// </summary>
    async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingArticleListEditPage());
    }

    async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingArticleListEditPage());
    }

    /// <summary>
    /// Checks run in order and stop at the first failure with an alert. The article stays null
    /// until the job lookup, so the catch block only resets an article from the job.
    /// </summary>
    public async void SubmitArticle(object sender, EventArgs e)
    {
        ConsignmentArticle article = null;
        try
        {
            if (App.Rego == null)
            {
                await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
                return;
            }

            if (App._manifestInfoUnload.LoadingStatus == 1)
            {
                await DisplayAlert("Alert", "Please complete the Loading Process", "OK");
                return;
            }

            var article_barcode = ArticleCode.Text;

            if (string.IsNullOrEmpty(article_barcode))
            {
                await DisplayAlert("Alert", "Item barcode cannot be empty", "OK");
                return;
            }

            // A match on either scanId or scanId2 counts, so a barcode equal to an article's
            // second ID still finds that article.
            article = App._UnloadingJob.articles.FirstOrDefault(x => x.scanId.Equals(article_barcode) || x.scanId2.Equals(article_barcode));
            if (article == null)
            {

                // A barcode outside the job is accepted only if it is in the loaded list for this
                // unload.
                var articleLoaded = App._loadedArticlesListUnload.FirstOrDefault(x => x.ScanId.Equals(article_barcode));
                if (articleLoaded == null)
                {
                    await DisplayAlert("Alert", "Item was not loaded", "OK");
                    return;
                }

                // Fetches the unloaded list from the server before checking, so the duplicate test
                // uses the current server record.
                App._unloadedArticlesList = await V7Api.GetUnLoadedList(App._manifestInfoUnload.docNo);
                // Counts matching entries, and any nonzero count means the barcode was already
                // unloaded.
                int getArticleFlag = 0;
                foreach (var data in App._unloadedArticlesList)
                {
                    if (data.ScanId.Equals(article_barcode))
                    {
                        getArticleFlag += 1;
                    }
                }

                if (getArticleFlag != 0)
                {
                    await DisplayAlert("Alert", "Item has already been unloaded", "OK");
                    return;
                }

                // No consignment is passed, since the barcode matched no job article.
                ArticleTracking articleTracking = new ArticleTracking(App._UnloadingJob, null, article_barcode, App.UserId, App.bay, App.Rego);
                var articleObject = new DepotArticle(App.depotCode, App.Rego, null, App._UnloadingJob, article_barcode, App.UserName, App.bay);

                // Both posts start before either is awaited, so they run concurrently, and WhenAll
                // passes a failure from either to the catch block.
                var task1 = V7Api.AddArticlesLoaded(articleTracking);
                var task2 = V7Api.AddDepotArticlesLoaded(articleObject);

                await Task.WhenAll(task1, task2);

                // Reloads the unloaded list so the manifest page sees the new entry.
                App._unloadedArticlesList = await V7Api.GetUnLoadedList(App._manifestInfoUnload.docNo);
                await Navigation.PushAsync(new UnloadingManifestEditPage());
                return;
            }

            if (article.isScanned)
            {
                await DisplayAlert("Alert", "Item has already been scanned", "OK");
                return;
            }

            // Nothing is posted and the page stays open when ArticleScanned returns false.
            if (App._UnloadingJob.ArticleScanned(article_barcode, App.UserName, App.bay))
            {
                var consignment = App._UnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == article.consignmentId);

                // This tracking record gets an empty bay, while the depot record below gets
                // App.bay.
                ArticleTracking articleTracking = new ArticleTracking(App._UnloadingJob, consignment, article_barcode, App.UserId, "", App.Rego);
                var task1 = V7Api.AddArticlesLoaded(articleTracking);

                var articleObject = new DepotArticle(App.depotCode, App.Rego, consignment, App._UnloadingJob, article_barcode, App.UserName, App.bay);
                var task2 = V7Api.AddDepotArticlesLoaded(articleObject);

                await Task.WhenAll(task1, task2);

                await Navigation.PushAsync(new UnloadingManifestEditPage());
            }
        }
        catch (Exception ex)
        {
            // A job article marked by this submit but not recorded can be submitted again.
            if (article != null) article.isScanned = false;
            Utils.Tools.showErrorInfo(this, ex);
        }

    }

    async void OnScanClicked(object sender, EventArgs args)
    {
        // Fires a software scan; the barcode arrives through the listener callback.
        BarcodeScannerConnector.SoftScanTrigger();
    }

    public async void OnBarcodeScan(string barcode)
    {

    }

}
