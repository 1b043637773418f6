/*
 * Drives unloading of equipment for the current manifest, reading the manifest header, carrier
 * rego and equipment transactions from shared App state. The constructor registers the page as
 * App's barcode listener, so each scan arrives at OnBarcodeScan and unloads one unit, while
 * BulkUnload unloads all remaining quantities at once. Both paths stop early if the manifest
 * already has unloading details on the server, if no rego is set, or if LoadingStatus is 1. After
 * a change the grid is rebuilt from App._UnloadingJob.equipmentsList.
 */
using System.Collections.ObjectModel;
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class UnloadingEquipmentEditPage : ContentPage, BarcodeScanningDeviceListener
{
    public UnloadingEquipmentEditPage()
    {
        InitializeComponent();
        // Scans are delivered to whichever page last assigned itself here.
        App.barcodeScanningDeviceListener = this;
        man_No.Text = App._manifestInfoUnload.manNo;
        Title = $"Unloading {App.Rego}";
        from_Loc.Text = App._manifestInfoUnload.fromDepot;
        to_Loc.Text = App._manifestInfoUnload.toDepot;

        // Ensures a non-null list so the lookups and collection copies below never receive null.
        App._UnloadingJob.equipmentsList = App._UnloadingJob.equipmentsList ?? new List<EquipmentTrans>();
        // The collection is a snapshot of the list, so later changes to the job list only appear
        // when ItemsSource is rebuilt.
        EquipmentsUnLoaded.ItemsSource = new ObservableCollection<EquipmentTrans>(App._UnloadingJob.equipmentsList);
    }

    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingManifestEditPage());
    }

    async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingManifestEditPage());
    }

    async void OnScanClicked(object sender, EventArgs e)
    {
        // The scanned value comes back asynchronously through OnBarcodeScan, not from this call.
        BarcodeScannerConnector.SoftScanTrigger();
    }

    async void BulkUnload(object sender, EventArgs e)
    {
        try
        {
            // A non-null result means unloading was already submitted for this manifest.
            if (await V7Api.GetUnloadingDetails(App._manifestInfoUnload.manNo) != null)
            {
                await DisplayAlert("Alert", "Manifest already submitted", "OK");
                return;
            }

            if (App.Rego == null)
            {
                await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
                return;
            }

            if (App._manifestInfoUnload.LoadingStatus == 1)
            {
                await DisplayAlert("Alert", "Please complete the Loading Process", "OK");
                return;
            }

            if (!await DisplayAlert("Alert", "Proceed with Bulk Unloading of Equipment?", "Yes", "No"))
            {
                return;
            }
            
            // Records the bulk unload with blank code and name and zero quantities.
            await V7Api.BulkUnloading(new EquipmentTrans(App.Rego, App._UnloadingJob, 1, "", "", 0,null,App.UserName,0,null,App.UserName));

            var _equipmentList = App._UnloadingJob.equipmentsList;
            foreach(var item in _equipmentList)
            {
                var _equipment = App._equipments.FirstOrDefault(x => x.Code.ToString().Equals(item.EquipmentCode));
                // Adds only the outstanding quantity to the depot, e.g. loaded 5 and unloaded 2
                // sends 3.
                var deptEquipmentModel = new DepotEquipment("", App.depotCode, null, item.QuantityLoaded-item.QuantityUnloaded, _equipment.Code, 1);
                await V7Api.BulkAddDepotEquipments(deptEquipmentModel);
                // Marked unloaded only after that item's depot call returns; if a later call
                // throws, items already processed keep their new values.
                item.QuantityUnloaded = item.QuantityLoaded;
            }

            await DisplayAlert("", "Bulk Unloading successful", "Ok");
            // Clearing before reassigning forces the grid to rebind and show the updated
            // quantities.
            EquipmentsUnLoaded.ItemsSource = null;
            EquipmentsUnLoaded.ItemsSource = new ObservableCollection<EquipmentTrans>(App._UnloadingJob.equipmentsList);
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }
    }

    public async void OnBarcodeScan(string barcode)
    {
        try
        {
            if (await V7Api.GetUnloadingDetails(App._manifestInfoUnload.manNo) != null)
            {
                await DisplayAlert("Alert", "Manifest already submitted", "OK");
                return;
            }

            if (App.Rego == null)
            {
                await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
                return;
            }

            if (App._manifestInfoUnload.LoadingStatus == 1)
            {
                await DisplayAlert("Alert", "Please complete the Loading Process", "OK");
                return;
            }

            // Removes newline characters so the value can match a stored barcode exactly.
            barcode = barcode.Replace("\n", "");
            // Resolves barcode to equipment code, then to the matching transaction on the
            // unloading job.
            EquipmentBarcode equipment = App._equipmentsBarcodes.FirstOrDefault(x => x.Barcode.Equals(barcode));
            Equipment equip = App._equipments.FirstOrDefault(x => x.Code == equipment.EquipmentCode);
            EquipmentTrans equipmentTrans = App._UnloadingJob.equipmentsList.FirstOrDefault(x => x.EquipmentCode.Equals(equip.Code.ToString()));

            //Check for Barcode is already loaded than proeed to unload
            if (equipmentTrans == null)
            {
                await DisplayAlert("Alert", "Equipment was not loaded", "OK");
                return;
            }

            // A fully unloaded item is ignored without a message.
            if (equipmentTrans.QuantityLoaded == equipmentTrans.QuantityUnloaded)
            {
                return;
            }

            var deptEquipmentModel = new DepotEquipment("", App.depotCode, null, null, equip.Code, 1);
            // Sends the unloaded quantity as it was before this scan is counted.
            EquipmentTrans equipmentTranss = new EquipmentTrans(App.Rego, App._UnloadingJob, 1, equip.Code.ToString(), equip.Name, equipmentTrans.QuantityLoaded, null, App.UserName, equipmentTrans.QuantityUnloaded, null, App.UserName);
            var taskOne = V7Api.AddDepotEquipments(deptEquipmentModel);
            var taskTwo = V7Api.AddEquipmentsUnLoaded(equipmentTranss);
            // Both server calls run concurrently; the local count is incremented only after both
            // finish.
            await Task.WhenAll(new Task<bool>[] { taskOne, taskTwo });
            equipmentTrans.QuantityUnloaded += 1;
            
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
            // Returning here skips the grid refresh after a failure.
            return;
        }

        EquipmentsUnLoaded.ItemsSource = null;
        EquipmentsUnLoaded.ItemsSource = new ObservableCollection<EquipmentTrans>(App._UnloadingJob.equipmentsList);
    }


    private async void StartAdding(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new AddUnloadEquipment());
    }
}
