/*
 * Records one item as unloaded from the current manifest, using a barcode typed into ArticleCode.
 * SubmitArticle rejects the barcode unless a carrier is set and loading is finished. It then looks
 * the barcode up in App._UnloadingJob. Barcodes the job doesn't list are still accepted if they
 * were loaded and not yet unloaded. Both paths post an ArticleTracking and a DepotArticle record
 * together and then open UnloadingJobWorkstation. State is shared only through static App fields.
 */
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;

namespace AlvoVo;

public partial class AddArticleUnload : ContentPage, BarcodeScanningDeviceListener
{
	public AddArticleUnload()
	{
		InitializeComponent();

		// Makes this page the scanner connector's listener, so hardware scans are delivered to
		// OnBarcodeScan.
		App.barcodeScanningDeviceListener = this;
    }

    private async void backButton(object sender, EventArgs args)
    {
        // Pushes a new UnloadingArticleListEditPage onto the stack rather than popping back to an
        // earlier page.
        await Navigation.PushAsync(new Views.UnloadingArticleListEditPage());
    }
    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new Views.UnloadingArticleListEditPage());
    }

    public async void SubmitArticle(object sender, EventArgs e)
    {
        if(App.Rego ==  null)
        {
            await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
            return;
        }
        // A LoadingStatus of 1 blocks unloading; every other value lets the item through.
        if (App._manifestInfoUnload.LoadingStatus == 1)
        {
            await DisplayAlert("Alert", "Please complete the Loading Process", "OK");
            return;
        }

        string article_barcode = ArticleCode.Text;
        if (string.IsNullOrEmpty(article_barcode))
        {
            await DisplayAlert("Alert", "Item barcode cannot be empty", "OK");
            return;
        }

        // Either of an article's two scan ids can match, and the first match in list order is
        // used.
        var article = App._UnloadingJob.articles.FirstOrDefault(x => x.scanId.Equals(article_barcode) || x.scanId2.Equals(article_barcode));

        // to check the item.
        if (article == null)
        {
            // The fallback path checks only ScanId, so an item is accepted only if its barcode
            // equals a loaded item's ScanId.
            if (App._loadedArticlesListUnload.FirstOrDefault(x => x.ScanId.Equals(article_barcode)) == null)
            {
                await DisplayAlert("Alert", "Item was not loaded", "OK");
                return;
            }

            try
            {
                // The unloaded list is fetched from the server before the duplicate check, so the
                // count reflects the server's records rather than an earlier copy.
                App._unloadedArticlesList = await new V6Api().GetUnLoadedList(App._manifestInfoUnload.docNo);
                var count = 0;
                foreach (var unloadarticle in App._unloadedArticlesList)
                {
                    if (unloadarticle.ScanId.Equals(article_barcode))
                    {
                        count++;
                    }
                }

                // A count of one or more means the barcode is already recorded as unloaded.
                if (count != 0)
                {
                    await DisplayAlert("Alert", "Item has already been unloaded", "OK");
                    return;
                }

                // The consignment is null because no job article matched the barcode; the bay is
                // App.bay here, whereas the matched path below passes "".
                var articleTracker = new ArticleTracking(App._UnloadingJob, null, article_barcode, App.UserId, App.bay, App.Rego);
                var depotArticle = new DepotArticle(App.depotCode, App.Rego, null, App._UnloadingJob, article_barcode, App.UserName, App.bay);
                var task4 = new V6Api().AddArticlesLoaded(articleTracker);
                var task5 = new V6Api().AddDepotArticlesLoaded(depotArticle);
                // Both posts run at the same time. If either one fails, the exception reaches the
                // catch, and nothing here undoes the post that succeeded.
                await Task.WhenAll(task4, task5);

                // after loading article resfreshing the list
                App._unloadedArticlesList = await new V6Api().GetUnLoadedList(App._manifestInfoUnload.docNo);

                await Navigation.PushAsync(new UnloadingJobWorkstation());
            }
            catch (Exception ex)
            {
                // An expired session is recognised only by this exact message text, and the user
                // is sent to the login page.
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
            }
            return;
        }
        // Reads the in-memory flag on the job article, so a repeat scan is refused without calling
        // the server.
        if (article.isScanned == true)
        {
            await DisplayAlert("Alert", "Item has already been scanned", "OK");
            return;
        }

        // When ArticleScanned returns false the method ends without an alert.
        if (App._UnloadingJob.ArticleScanned(article_barcode, App.UserName, App.bay) == true)
        {
            // The network check runs after the item has already been marked in App._UnloadingJob,
            // so a missing connection unmarks it again for the retry.
            var conn = Connectivity.NetworkAccess;

            if (conn == NetworkAccess.None)
            {
                article.isScanned = false;
                await DisplayAlert("Alert", "No internet Connection", "OK");
                return;
            }

            // The consignment is null when no consignment's id matches the article's
            // consignmentId.
            var consignment = App._UnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == article.consignmentId);


            try
            {
                var articleTracker = new ArticleTracking(App._UnloadingJob, consignment, article_barcode, App.UserId, "", App.Rego);

                var depotArticle = new DepotArticle(App.depotCode, App.Rego, consignment, App._UnloadingJob, article_barcode, App.UserName, App.bay);
                var task4 = new V6Api().AddArticlesLoaded(articleTracker);
                var task5 = new V6Api().AddDepotArticlesLoaded(depotArticle);
                await Task.WhenAll(task4, task5);
                await Navigation.PushAsync(new UnloadingJobWorkstation());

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
                }
                else
                {
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                }
            }


        }

    }

    private async void OnScanClicked(object sender, EventArgs args)
    {
        // Only starts the hardware scan; the barcode comes back through the listener callback.
        BarcodeScannerConnector.SoftScanTrigger();
    }

    /// <summary>
    /// Called by the scanner connector for each scan while this page is the registered listener.
    /// </summary>
    public async void OnBarcodeScan(string barcode)
    {
    }

}
