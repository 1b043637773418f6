/*
 * Drives the loading of articles onto a manifest's vehicle. On construction the page shows the
 * manifest's depots and number, registers itself as the scan listener, and loads the carrier rego,
 * loading job, loaded equipment and loaded count into shared App fields. Scans arrive from the
 * listener callback, from a scanner broadcast event or from the typed barcode entry, and every one
 * goes to validateBarcode. That method can switch the vehicle on a trailer barcode, record a known
 * job article, pull in an article whose consignment is not yet on the manifest, or store an
 * unknown barcode as an orphan item. OnFinishClicked resolves the vehicle, refreshes the loaded
 * list and its users, then picks a summary page by how many distinct trailers hold loaded
 * articles; the summary pages read the App fields set here.
 */
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Services;
using AlvoVo.Utils;
using Plugin.Maui.Audio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace AlvoVo.Views;

public partial class LoadingManifestEditPage : ContentPage, BarcodeScanningDeviceListener
{
    /// <summary>
    /// Set only in the constructor's manufacturer branch, so it stays null on other devices; every
    /// use of it sits behind the same manufacturer check.
    /// </summary>
    IMAUIScannerManager scannerManager;
    /// <summary>
    /// Tracks whether a decode is running, so the scan button alternates between starting and
    /// stopping it.
    /// </summary>
    private bool isScanning = false;
    public Oxciteme oxciteme;
    /// <summary>
    /// Counts how many times the missing-carrier branch has run, so its alert is shown only the
    /// first time.
    /// </summary>
    int countAlert = 0;
    public LoadingManifestEditPage()
	{
		InitializeComponent();

        from_Loc.Text     = App._manifestInfo.fromDepot;
        to_Loc.Text       = App._manifestInfo.toDepot;
        man_No.Text       = App._manifestInfo.manNo;

        // Points the app-wide listener at this page so scans from the connected scanner reach
        // OnBarcodeScan; any later assignment replaces it.
        App.barcodeScanningDeviceListener = this;

        // Only on devices reporting this manufacturer is the broadcast scanner manager fetched,
        // with its event wired to OnBroadcastReceived.
        if (DeviceInfo.Manufacturer.Equals("Urovo"))
        {
            scannerManager = DependencyService.Get<IMAUIScannerManager>();
            scannerManager.BroadcastReceived += OnBroadcastReceived;
        }

        App._signatureSubmitted = false;
        // This async void call returns at its first await, so the constructor finishes before the
        // data has loaded.
        DownloadAndSetOnUi(App._manifestInfo.manNo, App._manifestInfo.docNo);
    }
    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Register the receiver
        if (DeviceInfo.Manufacturer.Equals("Urovo"))
        {
            // Registers for the decode action each time the page appears; without it
            // OnBroadcastReceived receives no scans.
            scannerManager?.RegisterBroadcastReceiver("android.intent.ACTION_DECODE_DATA");
        }

    }
    /// <summary>
    /// Fills shared App state for the manifest and shows the loaded count as loaded/total. Being
    /// async void, it cannot be awaited, and its errors surface only through Tools.showErrorInfo.
    /// </summary>
    public async void DownloadAndSetOnUi(string man_no, int doc_no)
    {
        try
        {
            // With no carrier fleet on the manifest, the rego is cleared and the change-trailer
            // button is hidden and disabled.
            if (App._manifestInfo.fleetNo == null)
            {
                if (countAlert == 0)
                {
                    await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
                }
                countAlert += 1;
                App.Rego = null;
                rego_no.Text = ("");
                // Background and text get the same color, so the button's label does not show.
                changeRegodiff.Background = Color.FromArgb("#F0F8FF");
                changeRegodiff.TextColor = Color.FromArgb("#F0F8FF");
                changeRegodiff.IsEnabled = false;
            }

            else
            {
                // Looks the rego up from the fleet number; a null Rego is still stored after the
                // alert.
                Oxvveche rego = await V7Api.GetRego(App._manifestInfo.fleetNo);
                if (rego.Rego == null)
                {
                    await DisplayAlert("Alert", "Rego is not associated to the vehicle", "OK");
                }
                App.Rego = rego.Rego;
                rego_no.Text = (App.Rego);
            }

            // With no trailer on the manifest details, the change-trailer button is hidden as
            // well, even when a rego was found.
            if(App._manifestDetails.Trailer1 == null && App._manifestDetails.Trailer2 == null && App._manifestDetails.Trailer3 == null)
            {
                changeRegodiff.Background = Color.FromArgb("#F0F8FF");
                changeRegodiff.TextColor = Color.FromArgb("#F0F8FF");
                changeRegodiff.IsEnabled = false;
            }
            activityIndicator.IsRunning = true;
            // Replaces the shared job; validateBarcode looks scanned barcodes up in its articles.
            App._loadingOrUnloadingJob = await V7Api.GetLoadingJobData(man_no, doc_no);

            List<EquipmentTrans> equipments = await V7Api.GetManifestLoadedEquipments(App._manifestInfo.docNo);

            // The equipment and barcode catalogues are fetched once, cached in App for later
            // pages, and not fetched at all when the list is empty.
            foreach (EquipmentTrans eq in equipments)
            {
                if (App._equipments == null)
                {
                    App._equipments = await V7Api.GetEquipments();
                }

                if (App._equipmentsBarcodes == null)
                {
                    App._equipmentsBarcodes = await V7Api.GetEquipmentsBarcodes();
                }

                // Matches on the code's string form, so code 12 matches EquipmentCode "12"; the
                // name and weight are then copied onto the loaded entry.
                var equipment = App._equipments.FirstOrDefault(x => x.Code.ToString().Equals(eq.EquipmentCode));
                eq.EquipmentName = equipment.Name;
                eq.EquipmentWeight = equipment.Weight;
            }

            App._loadingOrUnloadingJob.equipmentsList = equipments;
            App._equipmentsList = equipments;

            App._loadedArticlesCount = await V7Api.GetLoadedCount(App._manifestInfo.docNo);
            // For example, 5 loaded articles out of 20 on the job shows "5/20".
            count.Text = string.Format("{0}/{1}", App._loadedArticlesCount, App._loadingOrUnloadingJob.articlesCount);
            count_eq.Text = App._loadingOrUnloadingJob.equipmentsScannedCount.ToString();

            activityIndicator.IsRunning = false;
        }

        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }
    }


    /// <summary>
    /// Loads the loaded-article list into App before opening the list page; on failure the error is
    /// shown and no navigation happens.
    /// </summary>
    private async void onViewAriclesClicked(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        try
        {
            App._loadedArticlesList = await V7Api.GetLoadedList(App._manifestInfo.docNo);
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
            return;
        }

        await Navigation.PushAsync(new LoadingArticleListEditPage());
    }
    /// <summary>
    /// Only asks and prompts here; the switch itself happens when validateBarcode recognises the
    /// scanned barcode as a vehicle.
    /// </summary>
    private async void changeRego(object sender, EventArgs args)
    {
        bool answer = await DisplayAlert("Alert", "Do you want to load into a different trailer?", "Yes", "No");
        if (answer)
        {
            await DisplayAlert("", "Please Scan the trailer", "OK");
        }
    }
    private async void onViewEqipmentsClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingEquipmentEditPage());
    }

    /// <summary>
    /// Resolves the vehicle and its capacity, refreshes the loaded articles and their users, then
    /// opens the one-, two- or three-trailer summary page.
    /// </summary>
    private async void OnFinishClicked(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        try
        {
            // When no rego is known, the manifest info is read again to see whether a fleet has
            // been attached since the page loaded.
            if(App.Rego == null) 
            {
                App._manifestInfo = await V7Api.IsManifestLoadingSubmitted(App._manifestInfo.manNo);
                if(App._manifestInfo.fleetNo != null) 
                {
                    App.Rego = (await V7Api.GetRego(App._manifestInfo.fleetNo)).Rego;
                }
            }

            if (App.Rego != null)
            {
                // CheckTrailer returns null for a number it does not know, and App.Fleet then
                // keeps its earlier value for the weight lookup.
                Oxvveche fleet = await V7Api.CheckTrailer(App.Rego);
                if(fleet != null)
                {
                    App.Fleet = fleet.FleetNo;
                }
                
                App._oxvcapae = await V7Api.GetVehicleWeight(App.Fleet);
                // The manifest had no fleet, so the resolved fleet is attached to it.
                if (App._manifestInfo.fleetNo == null)
                {
                    await V7Api.AddFleet(new ManifestInfo(App.Fleet, App._manifestInfo.manNo));
                }
            }

            App._loadedArticlesList = await V7Api.GetLoadedList(App._manifestInfo.docNo);
            // The job's articles are read again, so those scanned on this page carry the trailer they went on.
            App._loadingOrUnloadingJob.consignments = (await V7Api.GetLoadingJobData(App._manifestInfo.manNo, App._manifestInfo.docNo)).consignments;

            // Keeps one entry per distinct user id; each gets its display name from GetOtp, or the
            // id itself when that returns null.
            App._loadingUsers = App._loadedArticlesList.DistinctBy(x => x.UserId);

            foreach(var user in App._loadingUsers)
            {
                var loadingUser = await V7Api.GetOtp(user.UserId);
                if(loadingUser != null)
                {
                    user.UserName = loadingUser.UserName;
                }
                else
                {
                    user.UserName = user.UserId;
                }
            }

            // Distinct non-null trailer numbers among the loaded articles choose the summary page;
            // articles on trailers A, A and B give a count of 2.
            var trailers = App._loadedArticlesList.Where(x => x.TrailerNo != null).DistinctBy(x => x.TrailerNo);
            // Counts the query once; each later ElementAt call enumerates it again.
            int count = new List<ArticleTracking>(trailers).Count;
            // Zero trailers and one trailer both lead to the single summary page.
            if (count == 1 || count == 0)
            {
                await Navigation.PushAsync(new LoadingSummaryPage());
                activityIndicator.IsRunning = false;
            }

            else if (count == 2)
            {
                ArticleTracking trail1 = trailers.ElementAt(0);
                ArticleTracking trail2 = trailers.ElementAt(1);
                // A number CheckTrailer does not know as a trailer (the truck's rego) takes App.Fleet,
                // as the carrier's weight lookup above does.
                var vehicle1 = await V7Api.CheckTrailer(trail1.TrailerNo);

                // The ?? falls back to App.Fleet when CheckTrailer returns null.
                var fleet1 = vehicle1?.FleetNo ?? App.Fleet;

                var vehicle2 = await V7Api.CheckTrailer(trail2.TrailerNo);
                var fleet2 = vehicle2?.FleetNo ?? App.Fleet;

                // The capacities are stored in App for the two-trailer summary page to read.
                App._trailer1capacity = await V7Api.GetVehicleWeight(fleet1);
                App._trailer2capacity = await V7Api.GetVehicleWeight(fleet2);

                await Navigation.PushAsync(new LoadingSummary2TrailerPage());
                activityIndicator.IsRunning = false;
            }

            else
            {
                // Any count of three or more arrives here, and only the first three trailers are
                // used.
                ArticleTracking trail1 = trailers.ElementAt(0);
                ArticleTracking trail2 = trailers.ElementAt(1);
                ArticleTracking trail3 = trailers.ElementAt(2);

                var vehicle1 = await V7Api.CheckTrailer(trail1.TrailerNo);
                var fleet2 = vehicle1?.FleetNo ?? App.Fleet;

                var vehicle2 = await V7Api.CheckTrailer(trail2.TrailerNo);
                var fleet1 = vehicle2?.FleetNo ?? App.Fleet;

                var vehicle3 = await V7Api.CheckTrailer(trail3.TrailerNo);
                var fleet3 = vehicle3?.FleetNo ?? App.Fleet;

                // The capacities are stored in App for the three-trailer summary page.
                App._trailer1capacity = await V7Api.GetVehicleWeight(fleet2);
                App._trailer2capacity = await V7Api.GetVehicleWeight(fleet1);
                App._trailer3capacity = await V7Api.GetVehicleWeight(fleet3);

                await Navigation.PushAsync(new LoadingSummary3TrailerPage());
                activityIndicator.IsRunning = false;
            }

            
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }
    }

    /// <summary>
    /// One manufacturer gets a soft trigger; on the other, the button toggles decoding and opens
    /// the scanner before each start.
    /// </summary>
    private async void OnScanClicked(object sender, EventArgs args)
    {
        if (DeviceInfo.Manufacturer.Equals("TalvaVel"))
        {
            BarcodeScannerConnector.SoftScanTrigger();
        }

        else if (DeviceInfo.Manufacturer.Equals("Urovo"))
        {
            if (isScanning)
            {
                scannerManager.StopDecode();
            }
            else
            {
                scannerManager.OpenScanner();
                scannerManager.StartDecode();
            }

            // Flipped after either action; OnBroadcastReceived sets it back to false when a decode
            // result arrives.
            isScanning = !isScanning;
        }
    }

    /// <summary>
    /// Callback from the connected scanner; it passes the barcode straight on.
    /// </summary>
    public void OnBarcodeScan(string barcode)
    {
        validateBarcode(barcode);
    }

    private void OnBroadcastReceived(object sender, string data)
    {
        isScanning = false;
        validateBarcode(data);
    }


    /// <summary>
    /// Checks in order: the submitted-manifest guard, vehicle barcodes, barcodes not on the job,
    /// repeat scans, the scan-type match, then records the load. Being async void, overlapping
    /// scans run independently of each other.
    /// </summary>
    public async void validateBarcode(string barcode)
    {
        ConsignmentArticle article = null;
        try
        {
            // Once a loading record exists for the manifest, scans are refused unless the app is
            // in edit mode.
            if (await V7Api.GetLoadingDetails(App._manifestInfo.manNo) != null && App._editManifest == false)
            {
                await DisplayAlert("Alert", "Manifest already submitted", "OK");
                return;
            }
            activityIndicator.IsRunning = true;
            // Scanner input can end in a newline; stripping it lets "ABC123\n" match a stored
            // "ABC123".
            barcode = barcode.Replace("\n", "");

            // A barcode that CheckTrailer knows is a vehicle: it becomes the current rego and
            // fleet, is attached to the manifest, and processing stops without touching any
            // article.
            var vehicle = await V7Api.CheckTrailer(barcode);
            if(vehicle != null)
            {
                App.Rego = vehicle.Rego;
                App.Fleet = vehicle.FleetNo;
                rego_no.Text = (App.Rego);
                await V7Api.AddFleet(new ManifestInfo(App.Fleet, App._manifestInfo.manNo));
                App._manifestInfo = await V7Api.GetManifestDetails(App._manifestInfo.manNo);
                activityIndicator.IsRunning = false;
                return;
            }

            // A barcode matches either of the article's two scan ids.
            article = App._loadingOrUnloadingJob.articles.FirstOrDefault(x => x.scanId.Equals(barcode) || x.scanId2.Equals(barcode));
            if (article == null)
            {
                // For a barcode not on the job, articles with no manifest are searched first, then
                // all scan types; a hit whose event type is neither ScanCode nor PreScan is
                // rejected, and the message names its type.
                Jobtrackings articleCon = await V7Api.GetArticlesWithNoManifest(barcode);
                if(articleCon == null)
                {
                    articleCon = await V7Api.GetArticlesWithAllScanType(barcode);
                    if(articleCon != null && articleCon.Eventtype != "ScanCode" && articleCon.Eventtype != "PreScan")
                    {
                        string err_sc = string.Format("{0} {1}{2}", "The scanned barcode is of type", articleCon.Eventtype, ".Please scan the correct barcode.");
                        await DisplayAlert("Error", err_sc, "OK");
                        activityIndicator.IsRunning = false;
                        return;
                    }
                }
                if (articleCon != null)
                {
                    // Adds the found consignment to the manifest and reloads the job, so the new
                    // article is in it before ArticleScanned marks it.
                    await V7Api.ManifestConsignments(App._manifestInfo.docNo,(int)articleCon.Jobid);

                    App._loadingOrUnloadingJob = await V7Api.GetLoadingJobData(App._manifestInfo.manNo, App._manifestInfo.docNo);

                    bool result1 = App._loadingOrUnloadingJob.ArticleScanned(barcode, App.UserName, "");
                    article = App._loadingOrUnloadingJob.articles.FirstOrDefault(x => x.scanId == barcode || x.scanId2 == barcode);

                    // Logs this consignment as loading started.
                    await V7Api.Summary(new Oxccactd((int)articleCon.Jobid, "C", "LOADED", App.UserName, "Loading Started", articleCon.Jobref));

                    // When this is the job's first scanned article, a job summary and a Status
                    // call with value 1 for the manifest are sent together.
                    if (App._loadingOrUnloadingJob.articlesScannedCount == 1)
                    {
                        var tasks = new Task<bool>[]
                            {
                                    V7Api.Summary(new Oxccactd(App.UserName, App._loadingOrUnloadingJob)),
                                    V7Api.Status(new ManifestInfo(1, null, App._manifestInfo.manNo))
                            };
                        await Task.WhenAll(tasks);
                    }

                    // Only when ArticleScanned succeeds is the article written as loaded on the
                    // current rego and removed from the depot in parallel, after which the count
                    // is refreshed.
                    if (result1)
                    {
                        var article_ = App._loadingOrUnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == articleCon.Jobid);

                        var articleTracking = new ArticleTracking(App._loadingOrUnloadingJob, article_, barcode, App.UserId, "", App.Rego);

                        var depotArticle = new DepotArticle(App.depotCode, App.Rego, article_, App._loadingOrUnloadingJob, barcode, App.UserName, App.bay);

                        var tasks1 = new Task<bool>[]
                        {
                                    V7Api.AddArticlesLoaded(articleTracking),
                                    V7Api.RemoveDepotArticlesLoaded(depotArticle)
                        };

                        await Task.WhenAll(tasks1);
                        // Update Loaded Articles Count
                        App._loadedArticlesCount = await V7Api.GetLoadedCount(App._manifestInfo.docNo);
                        count.Text = string.Format("{0}/{1}", App._loadedArticlesCount, App._loadingOrUnloadingJob.articlesCount);
                        activityIndicator.IsRunning = false;
                    }
                }
                else if (await V7Api.GetConDetails(barcode) != null)
                {
                    var player = AudioManager.Current;
                    var stream = await FileSystem.OpenAppPackageFileAsync("ConBeep.mp3");
                    player.CreatePlayer(stream).Play();
                    bool answer = await DisplayAlert("Alert", "The connote barcode was scanned. Do you want to scan the item barcode instead?", "Yes", "No");
                    if (answer)
                    {
                        activityIndicator.IsRunning = false;
                        return;
                    }
                    else
                    {
                        StoreOrphanItems(barcode);
                    }
                }
                else
                {
                    // The barcode is unknown to every lookup, so the user may still load it as an
                    // orphan item.
                    var player = AudioManager.Current;
                    var stream = await FileSystem.OpenAppPackageFileAsync("beep-04.mp3");
                    player.CreatePlayer(stream).Play();
                    bool answer = await DisplayAlert("Alert", "Unknown Item. Do you want to load this item?", "Yes", "No");
                    if (answer)
                    {
                        StoreOrphanItems(barcode);
                    }
                    else 
                    {
                        activityIndicator.IsRunning = false;
                        return;
                    }
                }
                // StoreOrphanItems is not awaited, so this line can run before it finishes; that
                // method also stops the indicator when it is done.
                activityIndicator.IsRunning = false;
                return;
            }

            // An article already marked scanned is refused with a beep.
            if (article.isScanned)
            {
                var player = AudioManager.Current;
                var stream = await FileSystem.OpenAppPackageFileAsync("beep-04.mp3");
                player.CreatePlayer(stream).Play();
                await DisplayAlert("Alert", "Item has already been scanned", "OK");
                activityIndicator.IsRunning = false;
                return;
            }

            // Once something is loaded, the article's event type must match that of the scan
            // returned for its job reference, or the user is told which barcode type to scan.
            if (App._loadedArticlesCount != 0)
            {
                var jobtracker = await V7Api.GetScanType(App._manifestInfo.docNo, article.jobref);
                if (jobtracker != null)
                {
                    var barcodes = await V7Api.GetArticlesWithNoManifest(jobtracker.ScanId);

                    if (article.eventtype != barcodes.Eventtype)
                    {
                        string err_sc_ = string.Format("{0} {1} {2}", "Please scan", barcodes.Eventtype, "type of barcode");
                        await DisplayAlert("Alert", err_sc_, "OK");
                        activityIndicator.IsRunning = false;
                        return;
                    }
                }
            }

            // Marks the article scanned in the in-memory job; the catch block clears the mark if
            // recording fails.
            bool result = App._loadingOrUnloadingJob.ArticleScanned(barcode, App.UserName, "");

            if (App._loadingOrUnloadingJob.articlesScannedCount == 1)
            {
                var tasks = new Task<bool>[]
                    {
                                V7Api.Summary(new Oxccactd(App.UserName, App._loadingOrUnloadingJob)),
                                V7Api.Status(new ManifestInfo(1, null, App._manifestInfo.manNo))
                    };
                await Task.WhenAll(tasks);

                // On the first scan, every consignment on the job is also logged as loading
                // started, one request after another.
                foreach (var article_ in App._loadingOrUnloadingJob.consignments)
                {
                    await V7Api.Summary(new Oxccactd((int)article_.consignmentId, "C", "LOADED", App.UserName, "Loading Started", article_.refNumber));
                }
            }

            if (result)
            {
                // The consignment found by the article's consignment id supplies the data for both
                // records.
                var article_ = App._loadingOrUnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == article.consignmentId);

                var articleTracking = new ArticleTracking(App._loadingOrUnloadingJob, article_, barcode, App.UserId, "", App.Rego);

                var depotArticle = new DepotArticle(App.depotCode, App.Rego, article_, App._loadingOrUnloadingJob, barcode, App.UserName, App.bay);

                var tasks1 = new Task<bool>[]
                {
                            V7Api.AddArticlesLoaded(articleTracking),
                            V7Api.RemoveDepotArticlesLoaded(depotArticle)
                };
                await Task.WhenAll(tasks1);

                // Update Loaded Articles Count
                App._loadedArticlesCount = await V7Api.GetLoadedCount(App._manifestInfo.docNo);
                count.Text = string.Format("{0}/{1}", App._loadedArticlesCount, App._loadingOrUnloadingJob.articlesCount);
                activityIndicator.IsRunning = false;
            }
        }

        catch (Exception ex)
        {
            // An article marked by this scan but not recorded can be scanned again.
            if (article != null) article.isScanned = false;
            Tools.showErrorInfo(this, ex);
        }
    }

    /// <summary>
    /// Records a barcode that has no consignment: both records are built with a null consignment
    /// and sent together, then the loaded count is refreshed.
    /// </summary>
    public async void StoreOrphanItems(string barcode)
    {
        try
        {
            var depot = await V7Api.GetDepot(App.depotCode);
            var articleTracking = new ArticleTracking(App._loadingOrUnloadingJob, null, barcode, App.UserId, "", App.Rego);

            var depotArticle = new DepotArticle(App.depotCode, App.Rego, null, App._loadingOrUnloadingJob, barcode, App.UserName, App.bay);

            var tasks = new Task<bool>[]
            {
                            V7Api.AddArticlesLoaded(articleTracking),
                            V7Api.RemoveDepotArticlesLoaded(depotArticle)
            };
            await Task.WhenAll(tasks);

            // Update Loaded Articles Count
            App._loadedArticlesCount = await V7Api.GetLoadedCount(App._manifestInfo.docNo);
            count.Text = string.Format("{0}/{1}", App._loadedArticlesCount, App._loadingOrUnloadingJob.articlesCount);
            activityIndicator.IsRunning = false;
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }
    }

    /// <summary>
    /// Returns to the activity list when the manifest came from current activities, and to the
    /// manifest list otherwise; in both cases it pushes a new page.
    /// </summary>
    private async void backButton(object sender, EventArgs args)
    {
        if (App._manifestInfo.CurrentActivities == true)
        {
            await Navigation.PushAsync(new ActivityListPage());
        }
        else
        {
            await Navigation.PushAsync(new LoadingManifestListPage());
        }
    }

    /// <summary>
    /// Same routing as backButton, wired to a different control.
    /// </summary>
    private async void backButtonClicked(object sender, EventArgs args)
    {
		if(App._manifestInfo.CurrentActivities == true)
	 	{
            await Navigation.PushAsync(new ActivityListPage());
		}
		else
		{
            await Navigation.PushAsync(new LoadingManifestListPage());
        }
    }

    async void closeButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new DashboardPage());
    }

    /// <summary>
    /// Handles a typed barcode: the text is trimmed and empty input is ignored before validation.
    /// </summary>
    private void txtBarcode_Completed(object sender, EventArgs e)
    {
        var barcode = Tools.trim(txtBarcode.Text);

        if (Tools.isEmpty(barcode))
        {
            return;
        }

        validateBarcode(barcode);
    }

}
