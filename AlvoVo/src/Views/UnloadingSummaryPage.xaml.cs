/*
 * Shows the totals of the current unloading job and lets the user open photos, sign and submit it.
 * The constructor reads counts, weight and volume from App's static unloading state. Each button
 * handler then calls V7Api with App._manifestInfoUnload.manNo. FinalSubmit stops if the server
 * already has unloading details, if nothing was unloaded, or if no signature is stored, so
 * Signature has to be completed first. It then posts the summary records, sets the status, logs
 * each consignment that had scanned articles, and opens the dashboard.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class UnloadingSummaryPage : ContentPage
{
    public UnloadingSummaryPage()
    {
        InitializeComponent();

        from_Loc.Text = App._manifestInfoUnload.fromDepot;
        to_Loc.Text = App._manifestInfoUnload.toDepot;
        man_No.Text = App._manifestInfoUnload.manNo;

        // Unloaded over loaded articles, e.g. "8/10" when eight of ten loaded articles were
        // unloaded.
        articles_count.Text = $"{App._unloadedArticlesList.Count()}/{App._loadedArticlesListUnload.Count()}";
        artWeight.Text = $"{App._UnloadingJob.articlesWeight} {"kg"}";
        artVolume.Text = $"{App._UnloadingJob.articlesVolume} {"m3"}";
        equipments_count.Text = $"{App._UnloadingJob.equipmentsUnloadedScannedCount}/{App._UnloadingJob.equipmentsScannedCount}";
        // When _oxvcapae is null the ?. leaves the capacity empty, so 120 kg unloaded shows as
        // "120/ kg".
        total_Weight.Text = $"{App._UnloadingJob.articlesWeight}/{App._oxvcapae?.MaxWeight} {"kg"}";
        total_volume.Text = $"{App._UnloadingJob.articlesVolume}/{App._oxvcapae?.MaxVolume} {"m3"}";
        UsersListView.ItemsSource = App._unloadingUsers;
    }

    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingManifestEditPage());
    }

    public async void FinalSubmit(object sender, EventArgs e)
    {
        try
        {
            // A non-null result means this manifest already has unloading details, so a second
            // submit is refused before anything is written.
            if (await V7Api.GetUnloadingDetails(App._manifestInfoUnload.manNo) != null)
            {
                await DisplayAlert("Alert", "Manifest already submitted", "OK");
                return;
            }
            if (App._unloadedArticlesList.Count() == 0)
            {
                await DisplayAlert("Alert", "Please unload the items", "OK");
                return;
            }
            List<Itgfileattach> sign = await V7Api.GetUnloadSign(App._manifestInfoUnload.manNo);
            if (sign.Count == 0)
            {
                await DisplayAlert("Alert", "Signature is required", "OK");
                return;
            }

            var man = new Manifestsummary(App._manifestInfoUnload.manNo, "Unloaded",
                App._manifestInfoUnload.fromDepot, App._manifestInfoUnload.toDepot,
                App.Rego, null, null, App._unloadedArticlesList.Count(),
                App._UnloadingJob.equipmentsUnloadedScannedCount, App._UnloadingJob.articlesWeight, null, null,
                App._UnloadingJob.articlesVolume, null, null,
                App.UserName
                );
            var summ = new Oxccactd(App._UnloadingJob, App.UserName);
            var status = new ManifestInfo(null, 2, App._manifestInfoUnload.manNo);
            // The summary and activity records are sent together. The status call waits for both,
            // and if either throws, Task.WhenAll rethrows so no status or consignment record
            // follows.
            var a = V7Api.AddManifestSummary(man);
            var b = V7Api.Summary(summ);
            await Task.WhenAll(a, b);
            await V7Api.Status(status);
            foreach (var cons in App._UnloadingJob.consignments)
            {
                // Only consignments with at least one scanned article get an UNLOADED record;
                // those with zero are skipped.
                if (cons.articlesScannedCount > 0)
                {
                    await V7Api.Summary(new Oxccactd((int)cons.consignmentId, "C", "UNLOADED",
                    App.UserName, "Unloading Completed", cons.refNumber));
                }
            }
            await DisplayAlert("", "Successfuly saved the transactions", "OK");

            await Navigation.PushAsync(new DashboardPage());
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
            App._photos = await V7Api.GetPhotosUnloading(App._manifestInfoUnload.manNo);
            activityIndicator.IsRunning = false;
        }
        catch (Exception ex)
        {
            // The indicator is stopped on failure as well, and the return keeps the photo page
            // from opening.
            activityIndicator.IsRunning = false;
            Tools.showErrorInfo(this, ex);
            return;
        }
        await Navigation.PushAsync(new UnloadingPhotoTakePage());
    }

    public async void Signature(object sender, EventArgs e)
    {
        try
        {
            activityIndicator.IsRunning = true;
            List<Itgfileattach> sign = await V7Api.GetUnloadSign(App._manifestInfoUnload.manNo);
            activityIndicator.IsRunning = false;
            // An existing signature leads to the edit page; with none the capture page opens.
            if (sign.Count != 0)
            {
                await Navigation.PushAsync(new UnloadingSignatureEditPage());
            }
            else
            {
                // No signature exists on the server, so any signature held in App is cleared
                // before the capture page opens.
                App._unloadSubmittedSign = null;
                await Navigation.PushAsync(new UnloadingSignatureUpdatePage());
            }
        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            Tools.showErrorInfo(this, ex);
        }
    }
}
