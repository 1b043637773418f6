/*
 * Runs the loading workstation page for one manifest. It shows the manifest's depots and number,
 * then loads the job, its loaded equipment and the loaded-article count into shared App fields.
 * After that it turns each scanned barcode into either a vehicle assignment or a loaded article
 * recorded on the server. Scans arrive by two routes, the BarcodeScanningDeviceListener callback
 * registered on App in the constructor and a scanner-manager broadcast event on devices whose
 * manufacturer string selects it, and both end in validateBarcode. Most state lives in static App
 * fields (manifest info, job, Rego, Fleet, counts), so the pages pushed from here read what this
 * page sets. Each server call is wrapped so that a "Session was killed" message sends the user to
 * LoginPage and any other failure shows a generic alert.
 */
using Microsoft.Maui.Dispatching;
using Newtonsoft.Json;
using System.Collections;
using Newtonsoft.Json.Linq;
using System.Diagnostics;
using System.Net;
using Microsoft.AppCenter.Analytics;
using System.Data;
using System.Net.Http.Json;
using System;
using Plugin.Maui.Audio;
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Services;


namespace AlvoVo;

public partial class LoadingJobWorkstation : ContentPage, BarcodeScanningDeviceListener
{
    /// <summary>
    /// Obtained through DependencyService only when the manufacturer check in the constructor
    /// matches, and null otherwise. That is why OnAppearing and OnDisappearing guard it;
    /// OnScanClicked uses it only under the same manufacturer check.
    /// </summary>
    private IMAUIScannerManager scannerManager;
    /// <summary>
    /// Toggled by OnScanClicked and reset to false by OnBroadcastReceived. The next press after a
    /// decoded read therefore opens the scanner and starts decoding again instead of stopping.
    /// </summary>
    private bool isScanning;
    public Oxciteme oxciteme;
    /// <summary>
    /// Counts how often DownloadAndSetOnUi found no fleet number on the manifest. The "Carrier is
    /// not associated" alert is shown only while it is still zero.
    /// </summary>
    int countAlert = 0;   
    /// <summary>
    /// App._manifestInfo must already be set, because the labels are filled from it straight away.
    /// </summary>
    public LoadingJobWorkstation()
    {
        InitializeComponent();
        from_Loc.Text = App._manifestInfo.fromDepot;
        to_Loc.Text = App._manifestInfo.toDepot;
        man_No.Text = App._manifestInfo.manNo;
        // This is a plain assignment, so this page replaces whatever listener App held before and
        // hardware scans now reach OnBarcodeScan here.
        App.barcodeScanningDeviceListener = this;


        if (DeviceInfo.Manufacturer.Equals("Urovo"))
        {
            scannerManager = DependencyService.Get<IMAUIScannerManager>();
            // OnAppearing removes and re-adds this same handler, so this first subscription is
            // never doubled.
            scannerManager.BroadcastReceived += OnBroadcastReceived;
        }

        App._signatureSubmitted = false;
        // This is async void and is not awaited, so the constructor returns and the page shows
        // before the data arrives. Errors are handled inside the method.
        DownloadAndSetOnUi(App._manifestInfo.manNo, App._manifestInfo.docNo);

    }
    protected override void OnAppearing()
    {
        base.OnAppearing();
        if (DeviceInfo.Manufacturer.Equals("Urovo"))
        {
            // The broadcast receiver is registered every time the page appears. The
            // null-conditional call covers a DependencyService lookup that returned nothing.
            scannerManager?.RegisterBroadcastReceiver("android.intent.ACTION_DECODE_DATA");
            if (scannerManager != null)
            {
                // Removing the handler before adding it keeps exactly one subscription, even
                // though the constructor already subscribed and OnAppearing runs again on each
                // return to the page. Removing a handler that is not attached does nothing.
                scannerManager.BroadcastReceived -= OnBroadcastReceived;
                scannerManager.BroadcastReceived += OnBroadcastReceived;
            }
        }
    }
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        if (scannerManager != null)
        {
            // While the page is hidden, broadcast scans no longer reach validateBarcode on this
            // page. Only the handler is detached here.
            scannerManager.BroadcastReceived -= OnBroadcastReceived;
        }
    }
    /// <summary>
    /// Works in stages: vehicle rego, trailer-button state, connectivity, job data with equipment,
    /// loaded count, and finally the count labels. A failing stage returns early, so the labels
    /// keep their previous text.
    /// </summary>
    public async void DownloadAndSetOnUi(string man_no, int doc_no)
    {
        try
        {
            // With no fleet number there is no vehicle. App.Rego is cleared and the change-rego
            // button is disabled, with its background and text set to the same colour so it blends
            // into the page.
            if(App._manifestInfo.fleetNo == null)
            {
                if (countAlert == 0)
                {
                    await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
                }
                
                countAlert++;
               
                App.Rego = null;
                rego_no.Text = "";
                changeRegodiff.Background = Color.FromHex("F0F8FF");
                changeRegodiff.TextColor = Color.FromHex("F0F8FF");
                changeRegodiff.IsEnabled = false;
            }
            else
            {
                try
                {
                    // A failure here returns before the job is loaded, unlike a rego that comes
                    // back null.
                    var registration = await new V6Api().GetRego(App._manifestInfo.fleetNo);
                    // On a missing rego the user is alerted and the job data and counters are
                    // still loaded for this page.
                    if(registration.Rego == null)
                    {
                        await DisplayAlert("Alert", "Rego is not associated to the vehicle", "OK");
                    }
                    // The value is stored even when null. OnFinishClicked checks App.Rego == null
                    // and then retries the manifest and rego lookup.
                    App.Rego = registration.Rego;
                }
               
                catch (Exception e)
                {
                    // The exception message is compared as exact text. Any other exception,
                    // network errors included, gets the generic server alert.
                    if (e.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");

                        activityIndicator.IsRunning = false;
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

                    activityIndicator.IsRunning = false;
                    return;
                }
                rego_no.Text = App.Rego;
            }
            // App._manifestDetails must be loaded before this page. A manifest with none of its
            // three trailers set also hides the change-rego button.
            if (App._manifestDetails.Trailer1 == null && App._manifestDetails.Trailer2 == null && App._manifestDetails.Trailer3 == null)
            {

                changeRegodiff.Background = Color.FromHex("F0F8FF");
                changeRegodiff.TextColor = Color.FromHex("F0F8FF");
                changeRegodiff.IsEnabled = false;
            }
            activityIndicator.IsRunning = true;
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await DisplayAlert("Alert", "No internet Connection", "OK");
                return;
            }
            try
            {
               
                    // The job replaces any earlier one in App, and validateBarcode later matches
                    // scans against its articles.
                    App._loadingOrUnloadingJob = await new V6Api().GetLoadingJobData(man_no, doc_no);
                   
                    var equipments = await new V6Api().GetManifestLoadedEquipments(App._manifestInfo.docNo);
                    // The equipment catalogue and barcode list are fetched lazily, at most once
                    // while the App fields stay set. They are fetched only if at least one loaded
                    // equipment exists.
                    foreach (var eq in equipments)
                    {
                        if (App._equipments == null)
                        {
                            App._equipments = await new V6Api().GetEquipments();
                        }
                        if (App._equipmentsBarcodes == null)
                        {
                            App._equipmentsBarcodes = await new V6Api().GetEquipmentsBarcodes();
                        }
                        // Matching compares the catalogue code as text with EquipmentCode, so code
                        // 12 matches "12".
                        var equipment = App._equipments.FirstOrDefault(x => x.Code.ToString().Equals(eq.EquipmentCode));
                        eq.EquipmentName = equipment.Name;
                        eq.EquipmentWeight = equipment.Weight;
                    }
                    // The same list goes on the job and on App._equipmentsList, so both point to
                    // the names and weights just filled in.
                    App._loadingOrUnloadingJob.equipmentsList = equipments;
                    App._equipmentsList = equipments;                
            }
            catch (Exception e)
            {
                if (e.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");

                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                    return;
                }
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

                activityIndicator.IsRunning = false;
                return;
            }

            try
            {
                // The loaded count comes from the server rather than from the job, so articles
                // loaded by other users are included.
                App._loadedArticlesCount = await new V6Api().GetLoadedCount(App._manifestInfo.docNo);
            }
            catch (Exception e)
            {
                if (e.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");

                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                    return;
                }
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

                activityIndicator.IsRunning = false;
                return;
            }
            // Shows loaded over total, for example "3/10" when the server counts 3 loaded articles
            // and the job has 10. The equipment label shows only the job's scanned-equipment
            // count.
            count.Text = $"{App._loadedArticlesCount}/{App._loadingOrUnloadingJob.articlesCount}";
            count_eq.Text = $"{App._loadingOrUnloadingJob.equipmentsScannedCount}";
            activityIndicator.IsRunning = false;
        }
        catch (Exception e)
        {
            var text = e.StackTrace;
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            return;
        }
    }
    /// <summary>
    /// Refreshes App._loadedArticlesList from the server before opening the edit page. When the
    /// fetch fails, the page is not opened.
    /// </summary>
    private async void onViewAriclesClicked(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        try
        {
            App._loadedArticlesList = await new V6Api().GetLoadedList(App._manifestInfo.docNo);
        }
        catch (Exception e)
        {
            if (e.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");

                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

            activityIndicator.IsRunning = false;
            return;
        }
        await Navigation.PushAsync(new Views.LoadingArticleListEditPage());
    }
    /// <summary>
    /// Only prompts the user. The trailer actually changes when its barcode is scanned, through the
    /// CheckTrailer branch of validateBarcode.
    /// </summary>
    private async void changeRego(object sender, EventArgs args)
    {
        if (await DisplayAlert("Alert", "Do you want to load into a different trailer?", "Yes", "No"))
        {
            await DisplayAlert("", "Please Scan the trailer", "OK");
        }
        else
        {
            return;
        }
    }
    private async void onViewEqipmentsClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new Views.LoadingEquipmentEditPage());
    }

  
    /// <summary>
    /// Before opening a summary, fills in the vehicle rego and fleet, its weight, the loading users
    /// and trailer capacities. The summary page is chosen by how many distinct trailer numbers the
    /// loaded articles carry.
    /// </summary>
    private async void OnFinishClicked(object sender, EventArgs args)
    {
        activityIndicator.IsRunning = true;
        if (Connectivity.NetworkAccess == NetworkAccess.None)
        {
            await DisplayAlert("Alert", "No internet Connection", "OK");
            activityIndicator.IsRunning = false;
            return;
        }
        try
        {
            if (App.Rego == null)
            {
                try
                {
                    // The returned ManifestInfo replaces App._manifestInfo. A fleet number set
                    // since the page loaded can then be used to fetch the rego.
                    App._manifestInfo = await new V6Api().IsManifestLoadingSubmitted(App._manifestInfo.manNo);
                }
                catch (Exception e)
                {
                    if (e.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");

                        activityIndicator.IsRunning = false;
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

                    activityIndicator.IsRunning = false;
                    return;
                }



                if (App._manifestInfo.fleetNo != null)
                {
                    try
                    {
                        var registration = await new V6Api().GetRego(App._manifestInfo.fleetNo);
                        App.Rego = registration.Rego;
                    }
                    catch (Exception e)
                    {
                        if (e.Message == "Session was killed")
                        {
                            await DisplayAlert("Error", "Session was killed", "OK");

                            activityIndicator.IsRunning = false;
                            await Navigation.PushAsync(new LoginPage());
                            return;
                        }
                        await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

                        activityIndicator.IsRunning = false;
                        return;
                    }
                }
            }
            

            if (App.Rego != null)
            {
                try
                {
                    // When CheckTrailer returns null, App.Fleet keeps its earlier value, and
                    // GetVehicleWeight is called with that value.
                    var registration = await new V6Api().CheckTrailer(App.Rego);
                    if(registration != null)
                    {
                        App.Fleet = registration.FleetNo;
                    }
                    App._oxvcapae = await new V6Api().GetVehicleWeight(App.Fleet);
                    // A fleet is added to the manifest only when the manifest has none yet;
                    // otherwise the existing assignment is left alone.
                    if (App._manifestInfo.fleetNo == null)
                    {
                        ManifestInfo manifest = new ManifestInfo(App.Fleet, App._manifestInfo.manNo);
                        await new V6Api().AddFleet(manifest);
                    }
                }
                
                catch (Exception e)
                {
                    if (e.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");

                        activityIndicator.IsRunning = false;
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

                    activityIndicator.IsRunning = false;
                    return;
                }
            }
            try
            {
                App._loadedArticlesList = await new V6Api().GetLoadedList(App._manifestInfo.docNo);
                // Keeps the first loaded article for each UserId. These article objects stand for
                // the users whose names are filled in below.
                App._loadingUsers = App._loadedArticlesList.DistinctBy(x => x.UserId);
            }
            catch (Exception e)
            {
                if (e.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");

                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                    return;
                }
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

                activityIndicator.IsRunning = false;
                return;
            }
            // One GetOtp call is made per user, in sequence. These calls sit outside the inner try
            // blocks, so a failure falls through to the outer catch.
            foreach (var user in App._loadingUsers)
            {
                var otp = await new V6Api().GetOtp(user.UserId);
                if (otp != null)
                {
                    user.UserName = otp.UserName;
                }
                else
                {
                    // Without an otp record the user id doubles as the name shown; for user "u7"
                    // the summary shows "u7".
                    user.UserName = user.UserId;
                }
            }

        }
        catch (Exception e)
        {
            var text = e.Message;
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            return;
        }
        // Articles without a trailer number are ignored. For trailer numbers A, A, B and null the
        // list holds A and B, so the count is 2 and SummaryTrailer opens.
        var conNoses = App._loadedArticlesList
                    .Where(x => x.TrailerNo != null)
                    .DistinctBy(x => x.TrailerNo);

        var list = new List<ArticleTracking>(conNoses);

        int count = list.Count;
        // With zero or one trailer no capacity lookup is needed, and SummaryPage opens at once.
        if (count == 1 || count == 0)
        {
            await Navigation.PushAsync(new SummaryPage());
            activityIndicator.IsRunning = false;
            return;
        }
        if (count == 2)
        {
            var trail1 = conNoses.ElementAt(0);
            var trail2 = conNoses.ElementAt(1);
            try
            {
                // A number CheckTrailer does not know as a trailer (the truck's rego) takes App.Fleet,
                // as the carrier's weight lookup above does.
                var registration = await new V6Api().CheckTrailer(trail1.TrailerNo);
                // Capacities follow the order in which trailer numbers first appear in the loaded
                // list, so the first number feeds _trailer1capacity.
                var fleet1 = registration?.FleetNo ?? App.Fleet;
                var registration1 = await new V6Api().CheckTrailer(trail2.TrailerNo);
                var fleet2 = registration1?.FleetNo ?? App.Fleet;
                App._trailer1capacity = await new V6Api().GetVehicleWeight(fleet1);
                App._trailer2capacity = await new V6Api().GetVehicleWeight(fleet2);
            }

            catch (Exception e)
            {
                if (e.Message == "Session was killed")
                {
                    await DisplayAlert("Error", "Session was killed", "OK");

                    activityIndicator.IsRunning = false;
                    await Navigation.PushAsync(new LoginPage());
                    return;
                }
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

                activityIndicator.IsRunning = false;
                return;

            }
            await Navigation.PushAsync(new SummaryTrailer());
            activityIndicator.IsRunning = false;
            return;
        }

        // With three or more distinct trailer numbers, only the first three are looked up.
        var trail2_0 = conNoses.ElementAt(0);
        var trail2_1 = conNoses.ElementAt(1);
        var trail2_2 = conNoses.ElementAt(2);
        try
        {
            var registration2 = await new V6Api().CheckTrailer(trail2_0.TrailerNo);
            var fleet2_2 = registration2?.FleetNo ?? App.Fleet;
            var registration2_1 = await new V6Api().CheckTrailer(trail2_1.TrailerNo);
            var fleet2_1 = registration2_1?.FleetNo ?? App.Fleet;
            var registration2_2 = await new V6Api().CheckTrailer(trail2_2.TrailerNo);
            var fleet2_3 = registration2_2?.FleetNo ?? App.Fleet;
            // Despite its suffix, fleet2_2 comes from the first trailer and feeds
            // _trailer1capacity; fleet2_3 comes from the third and feeds _trailer3capacity.
            App._trailer1capacity = await new V6Api().GetVehicleWeight(fleet2_2);
            App._trailer2capacity = await new V6Api().GetVehicleWeight(fleet2_1);
            App._trailer3capacity = await new V6Api().GetVehicleWeight(fleet2_3);
        }

        catch (Exception e)
        {
            if (e.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");

                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            activityIndicator.IsRunning = false;
            return;

        }
        await Navigation.PushAsync(new SummaryTrailer2());
        activityIndicator.IsRunning = false;

    }
    private async void OnScanClicked(object sender, EventArgs args)
    {
        // TalvaVel uses a software trigger; on other manufacturers apart from Urovo the button
        // does nothing.
        if (DeviceInfo.Manufacturer.Equals("TalvaVel"))
        {
            BarcodeScannerConnector.SoftScanTrigger();
        }
        else if (DeviceInfo.Manufacturer.Equals("Urovo"))
        {
            // A press while scanning stops decoding. Otherwise the scanner is opened and decoding
            // starts; the flag then flips to match.
            if (isScanning)
            {
                scannerManager.StopDecode();
            }
            else
            {
                scannerManager.OpenScanner();
                scannerManager.StartDecode();
            }
            isScanning = !isScanning;
        }
    }
    /// <summary>
    /// The scanner connector calls this through App.barcodeScanningDeviceListener, which the
    /// constructor set to this page.
    /// </summary>
    public void OnBarcodeScan(string barcode)
    {
        validateBarcode(barcode);
    }
    /// <summary>
    /// A broadcast carries one decoded barcode, so the scanning flag is cleared before the barcode
    /// is checked.
    /// </summary>
    private void OnBroadcastReceived(object sender, string data)
    {
        isScanning = false;
        validateBarcode(data);
    }
    /// <summary>
    /// Checks in this order: manifest submitted, vehicle barcode, article in the job, then unknown
    /// barcodes. A job article must not be scanned twice and must keep the manifest's barcode type.
    /// It is marked locally first and then recorded on the server with a fresh loaded count.
    /// </summary>
    public async void validateBarcode(String barcode)
    {
        // The job article this scan marks; a failure before it is recorded unmarks it again, so
        // the item can be scanned once more.
        ConsignmentArticle article = null;
        try
        {
            // A non-null result from GetLoadingDetails means loading was already submitted.
            // Scanning goes on only while App._editManifest is true.
            if (await new V6Api().GetLoadingDetails(App._manifestInfo.manNo) != null && !App._editManifest)
            {
                await DisplayAlert("Alert", "Manifest already submitted", "OK");

                return;
            }

            activityIndicator.IsRunning = true;
            // Newline characters that some scanners append are removed before the barcode is
            // compared.
            barcode = barcode.Replace("\n", "");

            // Every barcode is tried as a vehicle first. A recognised one becomes the manifest's
            // vehicle, and no article is recorded.
            var registration = await new V6Api().CheckTrailer(barcode);
            if (registration != null)
            {
                App.Rego = registration.Rego;
                App.Fleet = registration.FleetNo;
                rego_no.Text = App.Rego;

                ManifestInfo manifest = new ManifestInfo(App.Fleet, App._manifestInfo.manNo);
                await new V6Api().AddFleet(manifest);
                // The manifest is reloaded so App._manifestInfo.fleetNo shows the new fleet, which
                // OnFinishClicked checks.
                App._manifestInfo = await new V6Api().GetManifestDetails(App._manifestInfo.manNo);
                activityIndicator.IsRunning = false;
                return;
            }

              // A job article matches on either of its two scan ids.
              article = App._loadingOrUnloadingJob.articles.FirstOrDefault(x => x.scanId.Equals(barcode) || x.scanId2.Equals(barcode));
            if (article == null)
            {
                
                var articles = await LongRunningMethod(barcode);
                Jobtrackings articleCon = articles;
                if(articleCon == null)
                {
                    // The fallback lookup accepts only ScanCode or PreScan event types. Any other
                    // type is rejected and its type is named in the alert.
                    articles = await new V6Api().GetArticlesWithAllScanType(barcode);
                    articleCon = articles;
                    if(articleCon != null && articleCon.Eventtype != "ScanCode" && articleCon.Eventtype != "PreScan")
                    {
                        string message = $"{"The scanned barcode is of type"} {articleCon.Eventtype}{".Please scan the correct barcode."}";
                        await DisplayAlert("Error", message, "OK");

                        activityIndicator.IsRunning = false;
                        return;
                    }
                }

                if (articleCon != null)
                {
                    // The item's consignment is attached to this manifest (by doc numbers, as the
                    // server takes it) before the job is reloaded.
                    Hashtable table = new Hashtable();
                    string[] conNos = { articleCon.Jobref };
                    table.Add("manifestNo", App._manifestInfo.manNo);
                    table.Add("connoteNos", conNos);
                    string jsonString = JsonConvert.SerializeObject(table);
                    await new V6Api().ManifestConsignments(App._manifestInfo.docNo, articleCon.Jobid.Value);
                    // The reload is what brings the newly attached article into
                    // App._loadingOrUnloadingJob, so that ArticleScanned can find and mark it.
                    App._loadingOrUnloadingJob = await new V6Api().GetLoadingJobData(App._manifestInfo.manNo, App._manifestInfo.docNo);
                
                    var result1 = App._loadingOrUnloadingJob.ArticleScanned(barcode, App.UserName, "");
                    // Fetched again from the reloaded job, so the catch blocks can unmark this
                    // same object if a later server call fails.
                    article = App._loadingOrUnloadingJob.articles.FirstOrDefault(x => x.scanId == barcode || x.scanId2 == barcode);
                    // A LOADED history entry is posted for this article's consignment, using its
                    // job id and reference.
                    var loadingHistory = new Oxccactd((int)articleCon.Jobid, "C", "LOADED", App.UserName, "Loading Started", articleCon.Jobref);
                    await new V6Api().Summary(loadingHistory);

                    // A scanned count of 1 means this is the job's first scanned article. The
                    // loading summary and the manifest status are then posted together.
                    if (App._loadingOrUnloadingJob.articlesScannedCount == 1)
                    {
                        try
                        {
                            var loadings = new Oxccactd(App.UserName, App._loadingOrUnloadingJob);
                            var nullableInt = new int?(1);
                            int? nullableValue = null;
                            var manifestInfo = new ManifestInfo(nullableInt, nullableValue, App._manifestInfo.manNo);
                            // Both calls start without an await and run at the same time.
                            // Task.WhenAll rethrows a failure from either one.
                            var loadingOrUnloading = new V6Api().Summary(loadings);
                            var status = new V6Api().Status(manifestInfo);
                            await Task.WhenAll(loadingOrUnloading, status);
                        }
                        catch (Exception e)
                        {
                            if (article != null) article.isScanned = false;
                            if (e.Message == "Session was killed")
                            {
                                await DisplayAlert("Error", "Session was killed", "OK");

                                activityIndicator.IsRunning = false;
                                await Navigation.PushAsync(new LoginPage());
                                return;
                            }
                            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

                            activityIndicator.IsRunning = false;
                            return;
                        }
                    }

                    // When ArticleScanned returns false, nothing is posted; the indicator is
                    // turned off further down.
                    if (result1)
                    {
                        var consigment1 = App._loadingOrUnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == articleCon.Jobid);

                        ArticleTracking articleTracking = new ArticleTracking(App._loadingOrUnloadingJob, consigment1, barcode, App.UserId, "", App.Rego);
                        try
                        {
                            // Recording the loaded article and removing it from the depot run
                            // concurrently. The loaded count is then fetched again from the
                            // server.
                            var addLoadedArticle = new V6Api().AddArticlesLoaded(articleTracking);
                            DepotArticle depotArticle = new DepotArticle(App.depotCode, App.Rego, consigment1, App._loadingOrUnloadingJob, barcode, App.UserName, App.bay);
                            var removeDepotArticlesLoaded = new V6Api().RemoveDepotArticlesLoaded(depotArticle);
                            await Task.WhenAll(addLoadedArticle, removeDepotArticlesLoaded);

                            App._loadedArticlesCount = await new V6Api().GetLoadedCount(App._manifestInfo.docNo);
                        }
                        catch (Exception e)
                        {
                            if (article != null) article.isScanned = false;
                            if (e.Message == "Session was killed")
                            {
                                await DisplayAlert("Error", "Session was killed", "OK");

                                activityIndicator.IsRunning = false;
                                await Navigation.PushAsync(new LoginPage());
                                return;
                            }
                            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

                            activityIndicator.IsRunning = false;
                            return;
                        }
                        count.Text = $"{App._loadedArticlesCount}/{App._loadingOrUnloadingJob.articlesCount}";
                        activityIndicator.IsRunning = false;
                    }
                }
                else
                {
                    // Reached when the barcode is neither a job article nor an accepted
                    // manifest-less article. A consignment barcode plays one sound and anything
                    // else another.
                    var isConsignment = await new V6Api().GetConDetails(barcode);
                    if (isConsignment != null)
                    {
                        var audioManager = AudioManager.Current;
                        var beepSound = await FileSystem.OpenAppPackageFileAsync("ConBeep.mp3");
                        var player = audioManager.CreatePlayer(beepSound);
                        player.Play();

                        // "Yes" returns without recording, so the item barcode can be scanned.
                        // "No" stores the connote barcode as an orphan item.
                        if (await DisplayAlert("Alert", "The connote barcode was scanned. Do you want to scan the item barcode instead?", "Yes", "No"))
                        {
                            activityIndicator.IsRunning = false;
                            return;
                        }
                        else
                        {
                            // StoreOrphanItems is async void and is not awaited, so the indicator
                            // is turned off below straight away and again when the store finishes.
                            StoreOrphanItems(barcode);
                        }
                    }
                    else
                    {
                        var audioManager2 = AudioManager.Current;
                        var beepSound2 = await FileSystem.OpenAppPackageFileAsync("beep-04.mp3");
                        var player2 = audioManager2.CreatePlayer(beepSound2);
                        player2.Play();

                        if (await DisplayAlert("Alert", "Unknown Item. Do you want to load this item?", "Yes", "No"))
                        {
                            StoreOrphanItems(barcode);
                        }
                        else
                        {
                            activityIndicator.IsRunning = false;
                            return;
                        }
                    }
                }
                activityIndicator.IsRunning = false;
                return;
            }

            // An item already marked is refused with a beep, and nothing is sent to the server.
            if (article.isScanned)
            {
                var audioManager1 = AudioManager.Current;
                var beepSound1 = await FileSystem.OpenAppPackageFileAsync("beep-04.mp3");
                var player1 = audioManager1.CreatePlayer(beepSound1);
                player1.Play();
                await DisplayAlert("Alert", "Item has already been scanned", "OK");

                activityIndicator.IsRunning = false;
                return;
            }

            // The barcode-type check runs only after something is loaded. GetScanType is called
            // with the manifest and job reference. When it returns a record, the event type found
            // for its ScanId must equal this article's; for example PreScan against ScanCode is
            // refused with "Please scan PreScan type of barcode".
            if (App._loadedArticlesCount != 0)
            {
                try
                {
                    var articles = await new V6Api().GetScanType(App._manifestInfo.docNo, article.jobref);
                    if (articles != null)
                    {
                        Jobtrackings articleCon = await new V6Api().GetArticlesWithNoManifest(articles.ScanId);
                        if (article.eventtype != articleCon.Eventtype)
                        {
                            string message = $"{"Please scan"} {articleCon.Eventtype} {"type of barcode"}";
                            await DisplayAlert("Alert", message, "OK");

                            activityIndicator.IsRunning = false;
                            return;
                        }
                    }
                }

                catch (Exception e)
                {
                    if (e.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");

                        activityIndicator.IsRunning = false;
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

                    activityIndicator.IsRunning = false;
                    return;
                }
            }
            // Marks the item locally before the network check; if the network is then found to be
            // down, the mark is taken back as no server write is made.
            var result = App._loadingOrUnloadingJob.ArticleScanned(barcode, App.UserName, "");

            if(Connectivity.NetworkAccess == NetworkAccess.None)
            {
                article.isScanned = false;
                await DisplayAlert("Alert", "No internet Connection", "OK");

                activityIndicator.IsRunning = false;
                return;
            }
            // On the first scanned article the summary and status are posted together. A LOADED
            // history entry then follows for each consignment in the job, one at a time.
            if (App._loadingOrUnloadingJob.articlesScannedCount == 1)
            {
                try
                {
                    var loadings = new Oxccactd(App.UserName, App._loadingOrUnloadingJob);
                    var nullableInt = new int?(1);
                    int? nullableValue = null;
                    var manifestInfo = new ManifestInfo(nullableInt, nullableValue, App._manifestInfo.manNo);
                    var loadingOrUnloading = new V6Api().Summary(loadings);
                    var status = new V6Api().Status(manifestInfo);
                    await Task.WhenAll(loadingOrUnloading, status);
                    foreach (var consignment in App._loadingOrUnloadingJob.consignments)
                    {
                        var loadingHisLoading = new Oxccactd((int)consignment.consignmentId, "C", "LOADED",
                        App.UserName, "Loading Started", consignment.refNumber);
                        await new V6Api().Summary(loadingHisLoading);
                    }
                }
                catch (Exception e)
                {
                    if (article != null) article.isScanned = false;
                    if (e.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");

                        activityIndicator.IsRunning = false;
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

                    activityIndicator.IsRunning = false;
                    return;
                }

            }
           
            if (result)
            {
                // The consignment is found by the article's consignmentId and goes into both
                // server records.
                var consigment = App._loadingOrUnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == article.consignmentId);
                try
                {
                    ArticleTracking articleTracking = new ArticleTracking(App._loadingOrUnloadingJob, consigment, barcode, App.UserId, "", App.Rego);
                    DepotArticle depotArticle = new DepotArticle(App.depotCode, App.Rego, consigment, App._loadingOrUnloadingJob, barcode, App.UserName, App.bay);
                    var addLoadedArticle = new V6Api().AddArticlesLoaded(articleTracking);
                    var removeDepotArticlesLoaded = new V6Api().RemoveDepotArticlesLoaded(depotArticle);
                    await Task.WhenAll(addLoadedArticle, removeDepotArticlesLoaded);
                    
                    App._loadedArticlesCount = await new V6Api().GetLoadedCount(App._manifestInfo.docNo);                
                    count.Text = $"{App._loadedArticlesCount}/{App._loadingOrUnloadingJob.articlesCount}";
                }
                catch (Exception e)
                {
                    if (article != null) article.isScanned = false;
                    if (e.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");

                        activityIndicator.IsRunning = false;
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }
                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

                    activityIndicator.IsRunning = false;
                    return;
                }
                activityIndicator.IsRunning = false;
            }

        }
        catch (Exception e)
        {
            if (article != null) article.isScanned = false;
            if (e.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");

                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

            activityIndicator.IsRunning = false;
            return;
        }
    }
    /// <summary>
    /// Looks up the barcode among articles not yet on a manifest. validateBarcode treats null as
    /// not found.
    /// </summary>
    private async Task<Jobtrackings> LongRunningMethod(string barcode)
    {
        var articles = await new V6Api().GetArticlesWithNoManifest(barcode);
        return articles;
    }
    /// <summary>
    /// Records a barcode with no consignment. Both records take the current job, user, rego and
    /// bay. GetDepot is awaited first, so a failure there stops before anything is recorded.
    /// </summary>
    public async void StoreOrphanItems( string barcode)
    {
        try
        {
            var depot = await new V6Api().GetDepot(App.depotCode);
            
            ArticleTracking articleTracking = new ArticleTracking(App._loadingOrUnloadingJob, null, barcode, App.UserId, "", App.Rego);
            DepotArticle depotArticle = new DepotArticle(App.depotCode, App.Rego, null, App._loadingOrUnloadingJob, barcode, App.UserName, App.bay);
            var addLoadedArticle = new V6Api().AddArticlesLoaded(articleTracking);
            var removeDepotArticlesLoaded = new V6Api().RemoveDepotArticlesLoaded(depotArticle);
            await Task.WhenAll(addLoadedArticle, removeDepotArticlesLoaded);
            App._loadedArticlesCount = await new V6Api().GetLoadedCount(App._manifestInfo.docNo);            
            // The label is refreshed from the server count, so the orphan item appears in the
            // loaded total.
            count.Text = $"{App._loadedArticlesCount}/{App._loadingOrUnloadingJob.articlesCount}";
            activityIndicator.IsRunning = false;
            return;
        }
        catch (Exception e)
        {
            if (e.Message == "Session was killed")
            {
                await DisplayAlert("Error", "Session was killed", "OK");

                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoginPage());
                return;
            }
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");

            activityIndicator.IsRunning = false;
        }
    }
    /// <summary>
    /// CurrentActivities is nullable. Only true leads to the activity list; null or false leads to
    /// the loading manifest list, and in both cases a new page is pushed.
    /// </summary>
    private async void backButton(object sender, EventArgs args)
    {
        if (App._manifestInfo.CurrentActivities != null && App._manifestInfo.CurrentActivities.Value)
        {
            await Navigation.PushAsync(new Views.ActivityListPage());
        }
        else
        {
            await Navigation.PushAsync(new Views.LoadingManifestListPage());
        }

    }
    /// <summary>
    /// Uses the same rule as backButton. CurrentActivities true pushes the activity list; otherwise
    /// the loading manifest list is pushed.
    /// </summary>
    private async void backButtonClicked(object sender, EventArgs args)
    {

        if (App._manifestInfo.CurrentActivities != null && App._manifestInfo.CurrentActivities.Value)
        {
            await Navigation.PushAsync(new Views.ActivityListPage());
        }
        else
        {
            await Navigation.PushAsync(new Views.LoadingManifestListPage());
        }
    }
    /// <summary>
    /// Pushes a new Dashboard page onto the stack. The workstation page stays beneath it.
    /// </summary>
    private async void closeButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new Dashboard());
    }
}
