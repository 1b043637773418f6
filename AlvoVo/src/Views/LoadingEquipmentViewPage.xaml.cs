/*
 * Shows the manifest header and the loaded equipment, filling in each row's name and weight from
 * the App equipment catalogue before binding.
 */
namespace AlvoVo.Views;

public partial class LoadingEquipmentViewPage : ContentPage
{
    public LoadingEquipmentViewPage()
    {
        InitializeComponent();
        man_No.Text = App._manifestInfo.manNo;
        from_Loc.Text = App._manifestInfo.fromDepot;
        to_Loc.Text = App._manifestInfo.toDepot;

        // The loaded rows carry only the equipment code; name and weight come from the catalogue.
        foreach (var eq in App._loadedEquipments)
        {
            // Catalogue codes are turned to text to match the row's string code; with no match,
            // both fields become null. The rows held on App are changed in place.
            var equipment = App._equipments.FirstOrDefault(x => x.Code.ToString().Equals(eq.EquipmentCode));
            eq.EquipmentName = equipment?.Name;
            eq.EquipmentWeight = equipment?.Weight;
        }
        EquipmentsLoaded.ItemsSource = App._loadedEquipments;
    }

    async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingManifestDetailsPage());
    }
}
