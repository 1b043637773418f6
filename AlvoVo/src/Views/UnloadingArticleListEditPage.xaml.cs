/*
 * Lists a manifest's consignments and any unregistered articles (ConDocNo 0), and runs bulk
 * unloading against the V7Api service. All data lives in static state on App: the unloading job,
 * manifest info, the loaded and unloaded article lists, Rego, user and bay. These handlers read
 * that state, and unregisteredUnloading overwrites the unloaded list. BulkUnload marks each
 * unscanned job article and posts its tracking and depot records, then hands off to
 * unregisteredUnloading. That method posts records for unregistered articles not yet unloaded and
 * returns to the manifest page. The swipe handler removes both records for one article.
 */
using Microsoft.Maui.Controls;
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace AlvoVo.Views
{
    public partial class UnloadingArticleListEditPage : ContentPage, BarcodeScanningDeviceListener
    {
        public UnloadingArticleListEditPage()
        {
            InitializeComponent();
            App.barcodeScanningDeviceListener = this;
            // Both queries are deferred LINQ, so they are re-run on every enumeration, including
            // the count checks below and the bound list views.
            var articles = App._loadedArticlesListUnload.Where(x => x.ConDocNo == 0);
            var unloadedArticles = App._unloadedArticlesList.Where(x => x.ConDocNo == 0);

            // The unregistered headers and lists are filled only when some unregistered article is
            // already unloaded or some loaded one has no unloaded entry with the same ScanId. For
            // example, loaded scan ids A and B with A unloaded leaves B in the second list.
            if ((unloadedArticles.Count() != 0) || (articles.Where(x => !unloadedArticles.Any(y => y.ScanId == x.ScanId)).Count() != 0))
            {
                labHead.Text = "UNREGISTERED ITEMS";
                yetHead.Text = "ITEMS YET TO BE UNLOADED";
                itemsHead.Text = "ITEMS UNLOADED";
                UnArticlesToBeUnloadedListView.ItemsSource = unloadedArticles;
                UnArticlesUnloadedListView.ItemsSource = articles.Where(x => !unloadedArticles.Any(y => y.ScanId == x.ScanId));
            }

            man_No.Text = App._UnloadingJob.manifestNumber;
            from_Loc.Text = App._manifestInfoUnload.fromDepot;
            to_Loc.Text = App._manifestInfoUnload.toDepot;
            back.Text = String.Format("Unloading {0}", App.Rego);
            // OrderBy on a bool key sorts false before true, so consignments whose scanned count
            // differs from their unload count come first. For example, a consignment at 2 of 3
            // lists ahead of one at 3 of 3.
            var articlesScanned = App._UnloadingJob.consignments.OrderBy(x => x.articlesScannedCount == x.articlesUnloadCount);
            ArticlesListView.ItemsSource = articlesScanned;
        }
        async void OnScanClicked(object sender, EventArgs args)
        {
            // Triggers a scan from the on-screen button.
            BarcodeScannerConnector.SoftScanTrigger();
        }
        public async void OnBarcodeScan(String barcode)
        {
        }
        async void StartAdding(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new UnloadingArticleAddPage());
        }
        async void backButton(object sender, EventArgs args)
        {
            // Pushes a new manifest page onto the stack rather than popping this one;
            // backButtonClicked does the same.
            await Navigation.PushAsync(new UnloadingManifestEditPage());
        }
        async void backButtonClicked(object sender, EventArgs args)
        {
            await Navigation.PushAsync(new UnloadingManifestEditPage());
        }

        async void BulkUnload(object sender, EventArgs e)
        {
            // The article marked but not yet recorded, unmarked again if recording it fails.
            ConsignmentArticle unrecorded = null;
            try
            {
                // A non-null result means unloading details already exist on the server for this
                // manifest, so the run is refused.
                var manStatus = await V7Api.GetUnloadingDetails(App._manifestInfoUnload.manNo);
                if (manStatus != null)
                {
                    await DisplayAlert("Alert", "Manifest already submitted", "OK");
                }
                else
                {
                    if (App.Rego == null)
                        await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
                    else if (App._manifestInfoUnload.LoadingStatus == 1)
                        await DisplayAlert("Alert", "Please complete the Loading Process", "OK");
                    else
                    {
                        activityIndicator.IsRunning = true;
                        // With no job article left unscanned, only unregistered articles can still
                        // need unloading.
                        if (App._UnloadingJob.articles.FirstOrDefault(x => !x.isScanned) == null)
                        {
                            if (App._loadedArticlesListUnload.Where(x => x.ConDocNo == 0).Any())
                            {
                                unregisteredUnloading();
                                // unregisteredUnloading is async void and not awaited, so this
                                // line runs as soon as that method reaches its first await. The
                                // method resets the indicator itself when it finishes or fails.
                                activityIndicator.IsRunning = false;
                                return;
                            }
                            await DisplayAlert("", "Items have already been scanned", "OK");
                            activityIndicator.IsRunning = false;
                            return;
                        }

                        var bulkUnloadingAlert = await DisplayAlert("Alert", "Proceed with Bulk Unloading of Items?", "Yes", "No");
                        if (bulkUnloadingAlert == false)
                        {
                            activityIndicator.IsRunning = false;
                            return;
                        }

                        var bulkConsignment = App._UnloadingJob.articles;

                        foreach (var bulkArt in bulkConsignment)
                        {
                            if (bulkArt.isScanned == false)
                            {
                                // ArticleScanned marks the article in the job, and its boolean
                                // gates the server posts below. unrecorded is set right after so
                                // that a throw before the posts complete lets the catch unmark it.
                                bool result = App._UnloadingJob.ArticleScanned(bulkArt.scanId, App.UserName, App.bay);
                                unrecorded = bulkArt;
                                // A scanned count of exactly 1 means this pass made the job's
                                // first scan. Only then are the start-of-unloading summaries for
                                // every consignment, the job summary and the manifest status sent,
                                // before any article records. For example, with nothing scanned
                                // earlier, the first pass sends them and later passes skip them.
                                if (App._UnloadingJob.articlesScannedCount == 1)
                                {
                                    foreach (var consignment in App._UnloadingJob.consignments)
                                    {
                                        V7Api.Summary(new Oxccactd((int)consignment.consignmentId, "C", "UNLOADED", App.UserName, "Unloading Started - Bulk Unloading", consignment.refNumber));
                                    }

                                    var updateUnloadingStatus = V7Api.Summary(new Oxccactd(App.UserName, App._UnloadingJob));
                                    var updateManifestStatus = V7Api.Status(new ManifestInfo(null, 1, App._manifestInfoUnload.manNo));

                                    await Task.WhenAll(updateUnloadingStatus, updateManifestStatus);
                                }

                                if (result)
                                {
                                    var consigment = App._UnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == bulkArt.consignmentId);
                                    // Each marked article gets an article-tracking record and a
                                    // depot record, sent in parallel. unrecorded is cleared only
                                    // once both complete.
                                    var articles = new ArticleTracking(App._UnloadingJob, consigment, bulkArt.scanId, App.UserId, App.bay, App.Rego);
                                    var depotArticle = new DepotArticle(App.depotCode, App.Rego, consigment, App._UnloadingJob, bulkArt.scanId, App.UserName, App.bay);

                                    var responseConsignment = V7Api.AddArticlesLoaded(articles);
                                    var responseDepotConsignment = V7Api.AddDepotArticlesLoaded(depotArticle);

                                    await Task.WhenAll(responseConsignment, responseDepotConsignment);
                                    unrecorded = null;
                                }
                            }
                        }


                        // Unregistered articles are handled after the loop. Because the call is
                        // not awaited, BulkUnload returns once that method first awaits.
                        unregisteredUnloading();
                    }
                }
            }
            catch (Exception ex)
            {
                if (unrecorded != null) unrecorded.isScanned = false;
                Tools.showErrorInfo(this, ex);
            }
        }

        /// <summary>
        /// Posts tracking and depot records, with no consignment, for each unregistered loaded
        /// article the server does not yet list as unloaded, then confirms and opens the manifest
        /// page. Errors are caught here because callers do not await this method.
        /// </summary>
        async void unregisteredUnloading()
        {
            if (App.Rego == null)
                await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
            else
            {
                try
                {
                    var bulkArticlesUnload = App._loadedArticlesListUnload.Where(x => x.ConDocNo == 0);

                    // The unloaded list is refreshed from the server and stored back on App first,
                    // so articles unloaded elsewhere since the page opened are skipped. The lazy
                    // query above is only enumerated in the loop, after this refresh.
                    App._unloadedArticlesList = await V7Api.GetUnLoadedList(App._manifestInfoUnload.docNo);

                    foreach (var bulkArt in bulkArticlesUnload)
                    {
                        // Matching is by ScanId only. For example, loaded A and B with a server
                        // list holding A posts records just for B.
                        var unloadedArticleOrNot = App._unloadedArticlesList.Where(x => x.ScanId.Equals(bulkArt.ScanId)).FirstOrDefault();
                        if (unloadedArticleOrNot == null)
                        {
                            var articles = new ArticleTracking(App._UnloadingJob, null, bulkArt.ScanId, App.UserId, App.bay, App.Rego);
                            var depotArticle = new DepotArticle(App.depotCode, App.Rego, null, App._UnloadingJob, bulkArt.ScanId, App.UserName, App.bay);

                            var responseConsignment = V7Api.AddArticlesLoaded(articles);
                            var responseDepotConsignment = V7Api.AddDepotArticlesLoaded(depotArticle);

                            await Task.WhenAll(responseConsignment, responseDepotConsignment);
                        }
                    }

                    await DisplayAlert("", "Bulk Unloading Successful", "OK");
                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new UnloadingManifestEditPage());
                }
                catch (Exception ex)
                {
                    activityIndicator.IsRunning = false;
                    Tools.showErrorInfo(this, ex);
                }
            }
        }

        async void OnItemSelected(object sender, ItemTappedEventArgs e)
        {
            Consignment destinationSelected = e.Item as Consignment;
            // Opens the delete page for the tapped consignment.
            await Navigation.PushAsync(new UnloadingArticleDeletePage(destinationSelected));
        }

        async void OnDeleteSwipeItemInvoked(object sender, EventArgs e)
        {
            var consignmentUnload = await DisplayAlert("Alert", "Do you want to remove the item unloaded?", "Yes", "No");
            if (consignmentUnload == false)
                return;

            // The swipe item's binding context is the row's ArticleTracking. Only its ScanId is
            // reused, to build new removal records with no consignment.
            var consignment = (sender as SwipeItem).BindingContext as ArticleTracking;

            try
            {
                var articles = new ArticleTracking(App._UnloadingJob, null, consignment.ScanId, App.UserId, App.bay, App.Rego);
                var depotArticle = new DepotArticle(App.depotCode, App.Rego, null, App._UnloadingJob, consignment.ScanId, App.UserName, App.bay);

                var responseConsignment = V7Api.RemoveArticlesUnloaded(articles);
                var responseDepotConsignment = V7Api.RemoveDepotArticlesLoaded(depotArticle);

                await Task.WhenAll(responseConsignment, responseDepotConsignment);

            }
            catch (Exception ex)
            {
                // On failure the page stays open after showing the error; only success confirms
                // and moves to the manifest page.
                Tools.showErrorInfo(this, ex);
                return;
            }
            await DisplayAlert("", "Successfully removed item", "OK");
            await Navigation.PushAsync(new UnloadingManifestEditPage());

        }
    }
}
