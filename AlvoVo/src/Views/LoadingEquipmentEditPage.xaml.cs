/*
 * Shows the manifest header and the current job's equipment list from App. The add button opens
 * LoadingEquipmentQuantityPage, and back returns to LoadingManifestEditPage.
 */
namespace AlvoVo.Views;

public partial class LoadingEquipmentEditPage : ContentPage
{
    public LoadingEquipmentEditPage()
    {
        InitializeComponent();
        man_No.Text = App._manifestInfo.manNo;
        from_Loc.Text = App._manifestInfo.fromDepot;
        to_Loc.Text = App._manifestInfo.toDepot;
        // Bound to the job's list itself rather than to a new collection.
        EquipmentsLoaded.ItemsSource = App._loadingOrUnloadingJob.equipmentsList;
    }

    async void StartAdding(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new LoadingEquipmentQuantityPage());
    }
    async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingManifestEditPage());
    }
}
