/*
 * Shows a read-only record of a finished unloading: depots, manifest number, start and end times,
 * users, and article and equipment counts, all read from static App state filled elsewhere. Back
 * pushes a new manifest list page, and Sign opens the signature view for the unloading manifest
 * number.
 */
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class UnloadingManifestDetailsPage : ContentPage
{
    public UnloadingManifestDetailsPage()
    {
        InitializeComponent();
        from_Loc.Text = App._UnLoadingFinalSubmit.FromDepot;
        to_Loc.Text = App._UnLoadingFinalSubmit.ToDepot;
        man_No.Text = App._UnLoadingFinalSubmit.ManNo;
        // Inside the try, a failure in one of these fields shows an error dialog. The depots and
        // manifest number set above stay filled.
        try
        {
            dateStart.Text = $"{App._unloadingStart.ActDateStr} {App._unloadingStart.ActTimeStr}";
            dateEnd.Text = App._UnLoadingFinalSubmit.ActivityTimeStr;
            UsersListView.ItemsSource = App._unloadingUsers;
            art_count.Text = App._UnLoadingFinalSubmit.ArticlesCount.ToString();
            eq_count.Text = App._UnLoadingFinalSubmit.EquipmentCount.ToString();
        }
        catch (Exception e)
        {
            Tools.showErrorInfo(this, e);
        }
    }

    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingManifestListPage());
    }

    private async void onSignClicked(object sender, EventArgs args)
    {
        // Takes the number from App._manifestInfoUnload, not the ManNo shown on this page; the two
        // are separate App fields.
        await Navigation.PushAsync(new UnloadingSignatureViewPage(App._manifestInfoUnload.manNo));
    }
}
