/*
 * Fetches the current depot's equipment as the page is built and shows it. A failure stops the
 * spinner and is reported through Tools.showErrorInfo.
 */
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class DepotEquipmentListPage : ContentPage
{
    public DepotEquipmentListPage()
    {
        InitializeComponent();
        GetList();
    }

    public async void GetList()
    {
        activityIndicator.IsRunning = true;
        try
        {
            // The list is stored in the shared App field before binding, replacing any earlier
            // fetch.
            App._depotEquipments = await V7Api.GetdepotEquipments(App.depotCode);
            EquipmentsListView.ItemsSource = App._depotEquipments;
            activityIndicator.IsRunning = false;
        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            Tools.showErrorInfo(this, ex);
        }
    }

    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new DepotSummaryPage());
    }
}
