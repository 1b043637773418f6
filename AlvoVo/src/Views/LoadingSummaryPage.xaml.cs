/*
 * Shows the loading summary for the current manifest and submits it. The constructor fills the
 * page from static state on App that earlier pages filled: depots, manifest number, counts,
 * weights, volumes and loading users. When App.Rego is set, it also compares the totals with the
 * limits in App._oxvcapae on two progress bars. getDGItems looks up each consignment in the
 * background to count dangerous goods. FinalSubmit runs a chain of server checks before it saves
 * the summary and the consignment statuses, and then opens the dashboard.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;
namespace AlvoVo.Views;

public partial class LoadingSummaryPage : ContentPage
{
    public LoadingSummaryPage()
    {
        InitializeComponent();

        // getDGItems is async void, so the constructor does not wait for it. The count written at
        // the end of the constructor is usually 0, and getDGItems overwrites it when its lookups
        // finish.
        getDGItems();

        this.from_Loc.Text = App._manifestInfo.fromDepot;
        this.to_Loc.Text = App._manifestInfo.toDepot;
        this.man_No.Text = App._manifestInfo.manNo;
        
        this.articles_count.Text = App._loadedArticlesList.Count().ToString();
        this.equipments_count.Text = App._loadingOrUnloadingJob.equipmentsScannedCount.ToString();
        this.UsersListView.ItemsSource = App._loadingUsers;

        this.artWeight.Text = $"{App._loadingOrUnloadingJob.articlesWeight} {"kg"}";
        this.artVolume.Text = $"{App._loadingOrUnloadingJob.articlesVolume} {"m3"}";
        this.equipWeight.Text = $"{App._loadingOrUnloadingJob.equipmentsWeight} {"kg"}";

        // This total is kept for FinalSubmit, which sends it as the manifest weight. For example,
        // 1200 kg of articles plus 600 kg of equipment gives 1800.
        totalWeight = App._loadingOrUnloadingJob.articlesWeight + App._loadingOrUnloadingJob.equipmentsWeight;

        // Without a rego there are no vehicle limits, so only plain totals are shown and the bars
        // keep their default progress.
        if (App.Rego == null)
        {
            this.total_Weight.Text = $"{totalWeight.ToString()}{"kg"}";
            this.total_volume.Text = $"{App._loadingOrUnloadingJob.articlesVolume}{"m3"}";
        }
        else
        {
            this.total_Weight.Text = $"{totalWeight.ToString()}/{App._oxvcapae.MaxWeight} {"kg"}";

            // A zero limit would make the division meaningless, so the bar is shown full instead.
            if (App._oxvcapae.MaxWeight == 0)
            {
                this.progress1.ProgressTo(1, 100, Easing.Linear);
            }
            else
            {
                // Fill fraction is the total weight over the vehicle's limit, for example 1800 /
                // 2400 = 0.75. If either weight is null, the bar is drawn empty.
                this.progress1.ProgressTo((double)((totalWeight / App._oxvcapae.MaxWeight) ?? 0), 100, Easing.Linear);
            }

            if (App._oxvcapae.MaxVolume == 0)
            {
                this.progress2.ProgressTo(1, 100, Easing.Linear);
            }
            else
            {
                // Volume fill works the same way; for example, 12 m3 loaded against a 40 m3 limit
                // fills the bar to 0.3.
                this.progress2.ProgressTo((double)(App._loadingOrUnloadingJob.articlesVolume / App._oxvcapae.MaxVolume), 100, Easing.Linear);
            }

            this.progress1.HeightRequest = 300;
            
            // The bar is green only while the total is strictly below the limit. Equal or over
            // turns it red, and a null total also gives red because the lifted comparison is
            // false.
            this.progress1.ProgressColor = totalWeight < App._oxvcapae.MaxWeight ? Colors.Green : Colors.Red;
            this.progress2.ProgressColor = App._loadingOrUnloadingJob.articlesVolume < App._oxvcapae.MaxVolume ? Colors.Green : Colors.Red;
            
            this.total_volume.Text = $"{App._loadingOrUnloadingJob.articlesVolume}/{App._oxvcapae.MaxVolume} {"m3"}";
        }

        this.dgCount.Text = DGConList.Count().ToString();
    }
    private Decimal? totalWeight = null;
    /// <summary>
    /// Both back handlers push a new edit page instead of popping this one, so this page stays on
    /// the navigation stack.
    /// </summary>
    private async void backButton(object sender, EventArgs args)
    {

        await Navigation.PushAsync(new LoadingManifestEditPage());
        
    }
    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingManifestEditPage());
        
    }
    private List<string> DGConList = new List<string>();
    /// <summary>
    /// Consignments are checked one after another, and a consignment counts when its Hazchem flag
    /// is exactly "Y". If a lookup throws, the loop stops and the error is shown; matches already
    /// added remain in the list, but the label is not refreshed.
    /// </summary>
    private async void getDGItems()
    {
        try
        {
            var consList = App._loadingOrUnloadingJob.consignments;
            foreach (var con in consList)
            {
                var temp = await V7Api.GetDGcon(con.refNumber);
                if (temp.Hazchem.Equals("Y"))
                {
                    DGConList.Add(con.refNumber);
                }
            }
            this.dgCount.Text = DGConList.Count().ToString();
        }
        catch (Exception e)
        {
            Tools.showErrorInfo(this, e);
        }
    }

    public async void FinalSubmit(object sender, EventArgs e)
    {
        try
        {
            // Loading details that already exist on the server mean the manifest was submitted
            // before, and only edit mode may submit again.
            if (await V7Api.GetLoadingDetails(App._manifestInfo.manNo) != null)
            {

                if (!App._editManifest)
                {
                    await DisplayAlert("Alert", "Manifest already submitted", "OK");
                    return;
                }
                
            }
            if (App._loadedArticlesList.Count() == 0)
            {
                await DisplayAlert("Alert", "Please load the items", "OK");
                return;
            }
            // A signature must already be stored on the server for this manifest.
            List<Itgfileattach> sign = await V7Api.GetSign(App._manifestInfo.manNo);
            if (sign.Count == 0)
            {
                await DisplayAlert("Alert", "Signature is required", "OK");
                return;
            }
            ManifestInfo manInfo = await V7Api.GetManifestDetails(App._manifestInfo.manNo);
            // With a fleet number, the vehicle's rego replaces App.Rego. Without one, whatever
            // App.Rego already held is kept, which is why it is checked again below.
            if(manInfo.fleetNo != null)
            {
                Oxvveche vec = await V7Api.GetRego(manInfo.fleetNo);
                if(vec.Rego == null)
                {
                    await DisplayAlert("Alert", "Rego is not associated to the vehicle", "OK");
                    return;
                }
                else
                {
                    App.Rego = vec.Rego; 
                }

            }

            if (App.Rego == null)
            {
                await DisplayAlert("Alert", "No carrier attached", "OK");
                return;
            }
            if (App._editManifest)
            {
                // In edit mode the existing manifest summary is updated in place, and no manifest
                // status is posted.
                var x = V7Api.UpdateManifestSummary(new Models.Manifestsummary(App._manifestInfo.manNo, "Loaded",
                    App._manifestInfo.fromDepot, App._manifestInfo.toDepot,
                    App.Rego,null,null, App._loadedArticlesList.Count(),
                    App._loadingOrUnloadingJob.equipmentsScannedCount, totalWeight,null,null,
                    App._loadingOrUnloadingJob.articlesVolume,null,null,
                    App.UserName
                    ));

                await Task.WhenAll(x);

                await DisplayAlert("", "Successfuly saved the transactions", "OK");
                // Only consignments with at least one scanned article are marked "LOADED". These
                // calls run one at a time after the success alert, so a failure here shows an
                // error after that alert and skips the dashboard.
                foreach (var cons in App._loadingOrUnloadingJob.consignments)
                {
                    if (cons.articlesScannedCount > 0)
                    {
                        await V7Api.UpdateSummary(new Oxccactd((int)cons.consignmentId, "C", "LOADED",
                        App.UserName, "Loading Completed", cons.refNumber));
                    }
                }
            }
            else
            {
                var man = new Manifestsummary(App._manifestInfo.manNo, "Loaded",
                    App._manifestInfo.fromDepot, App._manifestInfo.toDepot,
                    App.Rego, null, null, App._loadedArticlesList.Count(),
                    App._loadingOrUnloadingJob.equipmentsScannedCount, totalWeight, null, null,
                    App._loadingOrUnloadingJob.articlesVolume, null, null,
                    App.UserName
                    );
                var summ = new Oxccactd(App._loadingOrUnloadingJob, App.UserName);
                // This is the manifest status object with the code 2, which is posted only in the
                // new-submission path.
                var status = new ManifestInfo(2, null, App._manifestInfo.manNo);
                // The two summaries run at the same time; the status is posted only after both
                // have saved. If one fails, WhenAll throws and the error is shown.
                var a = V7Api.AddManifestSummary(man);
                var b = V7Api.Summary(summ);
                await Task.WhenAll(a, b);
                await V7Api.Status(status);
                await DisplayAlert("", "Successfuly saved the transactions", "OK");
                foreach (var cons in App._loadingOrUnloadingJob.consignments)
                {
                    if (cons.articlesScannedCount > 0)
                    {
                        // The new-submission path sends these per-consignment records through
                        // Summary, while edit mode uses UpdateSummary.
                        await V7Api.Summary(new Oxccactd((int)cons.consignmentId, "C", "LOADED",
                        App.UserName, "Loading Completed", cons.refNumber));
                    }
                }
            }

            
            
            // This line is reached only when every check and save above has succeeded; a failed
            // check returns early and a failure shows an error.
            await Navigation.PushAsync(new DashboardPage());
            return;
            
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }
    }

    public async void Photo(object sender, EventArgs e)
    {
        try
        {
            activityIndicator.IsRunning = true;
            // The fetched photos are kept in App._photos for the photo page, which opens only if
            // the fetch succeeds.
            App._photos = await V7Api.GetPhotos(App._manifestInfo.manNo);
            activityIndicator.IsRunning = false;

        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            Tools.showErrorInfo(this, ex);
            return;
        }
        await Navigation.PushAsync(new LoadingPhotoTakePage());
    }

    public async void Signature(object sender, EventArgs e)
    {
        try
        {
            activityIndicator.IsRunning = true;
            // An existing signature opens the edit page. Otherwise App._submittedSign is cleared
            // and the page for capturing a new signature opens.
            List<Itgfileattach> sign = await V7Api.GetSign(App._manifestInfo.manNo);
            if (sign.Count != 0)
            {
                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(new LoadingSignatureEditPage());
            }
            else
            {
                activityIndicator.IsRunning = false;
                App._submittedSign = null;
                await Navigation.PushAsync(new LoadingSignatureUpdatePage());
            }
        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            Tools.showErrorInfo(this, ex);
            return;
        }
    }

    public async void OnPrintClicked(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new LoadingPrintPage());
    }

}
