/*
 * Shows the equipment held at the current depot next to how much of each is already loaded on the
 * current loading or unloading job, and lets the user load or unload one unit at a time. Loading
 * fetches the depot stock and fills each row's loaded count and name. The increment and decrement
 * handlers each first reload the job's loaded equipment from the server. They then move one unit
 * between depot stock and the job, both on the server and in the list, and rebind the view. All of
 * this shared state lives in static fields on App.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Maui.Controls;
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;


public partial class LoadingEquipmentQuantityPage : ContentPage, BarcodeScanningDeviceListener
{
    public ObservableCollection<Equipment> equipmentsList;
    public LoadingEquipmentQuantityPage()
    {
        InitializeComponent();
        // App holds this page as its barcode listener, so scanner events are routed to
        // OnBarcodeScan here.
        App.barcodeScanningDeviceListener = this;
        // Loading is async void and is not awaited, so the page appears before the data arrives;
        // the activity indicator covers the gap.
        Loading();

    }
    private async void OnScanClicked(object sender, EventArgs args)
    {
        // Starts a scan from the on-screen button; any result comes back through the listener
        // interface, not through this method.
        BarcodeScannerConnector.SoftScanTrigger();
    }

    public async void OnBarcodeScan(String barcode)
    {
    }

    private async void backButton(object sender, EventArgs args)
    {
        // Returns by pushing a new LoadingEquipmentEditPage onto the stack, so that page is built
        // again instead of reused.
        await Navigation.PushAsync(new LoadingEquipmentEditPage());
    }
    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingEquipmentEditPage());
    }

    public async void Loading() {

        activityIndicator.IsRunning = true;

        try
        {
            // Depot stock is fetched on every load, while the equipment catalogue is fetched only
            // while App._equipments is still null and is then kept for later pages.
            App._depotEquipments = await V7Api.GetdepotEquipments(App.depotCode);
            if (App._equipments == null) {
                App._equipments = await V7Api.GetEquipments();
            }

        }
        catch (Exception ex)
        {
            // After an error the rest of loading is skipped and the list is not bound.
            Tools.showErrorInfo(this,ex);
            return;
        }

        // An empty depot gets an alert and no list at all.
        if (App._depotEquipments.Count() == 0) {
            await DisplayAlert("Alert","No equipment in depot","OK");
            activityIndicator.IsRunning = false;
            return;

        }


        foreach (var equip in App._depotEquipments)
        {
            // Rows are matched by equipment code, compared as a string, and also by FleetNo when
            // App.Rego is set. For example, with Rego "T12", depot code 5 matches only a job row
            // with EquipmentCode "5" and FleetNo "T12".
            var test = App.Rego == null? App._loadingOrUnloadingJob.equipmentsList.FirstOrDefault(x => x.EquipmentCode.Equals(equip.EquipmentCode.ToString())): App._loadingOrUnloadingJob.equipmentsList.FirstOrDefault(x => x.EquipmentCode.Equals(equip.EquipmentCode.ToString())&& x.FleetNo.Equals(App.Rego));
            var eqp = App._equipments.FirstOrDefault(x=>x.Code.Equals(equip.EquipmentCode));
            // A depot item with no matching job row shows 0 loaded.
            equip.QuantitiyLoaded = test == null? 0 : test.QuantityLoaded;
            equip.Name = eqp.Name;
           

        }

        EquipmentsListView.ItemsSource = App._depotEquipments;
        activityIndicator.IsRunning = false;

    }

    public async void OnIncrementClicked(object sender, EventArgs e)
    {
        try
        {

            var btn = sender as Button;
            // The button is disabled while the awaits run so repeated taps cannot queue several
            // increments; both the success path and the catch enable it again.
            btn.IsEnabled = false;
            // Any loading details already on the server for this manifest count as a submission,
            // and changes are refused unless the manifest is open for editing.
            if ((await V7Api.GetLoadingDetails(App._manifestInfo.manNo)) != null && !App._editManifest)
            {
                await DisplayAlert("Alert", "Manifest already submitted", "OK");
                btn.IsEnabled = true;
                return;
            }
            activityIndicator.IsRunning = true;

            var equip = (DepotEquipment)btn.BindingContext;

            // Counts are refreshed from the server before changing them, so the step below builds
            // on the stored totals, not on stale local ones.
            var eqTrans = await V7Api.GetManifestLoadedEquipments(App._manifestInfo.docNo); 
            foreach (var eq in eqTrans)
            {

                // The catalogue and barcode lists are fetched lazily inside the loop, so an empty
                // eqTrans skips them.
                App._equipments ??= await V7Api.GetEquipments();
                App._equipmentsBarcodes ??= await V7Api.GetEquipmentsBarcodes();

                var eqp = App._equipments.FirstOrDefault(x => x.Code.ToString().Equals(eq.EquipmentCode));
                eq.EquipmentName = eqp.Name;
                // Stored weight is unit weight times quantity, e.g. 12.5 × 4 = 50.
                eq.EquipmentWeight = eqp.Weight * eq.QuantityLoaded;


            }
            App._loadingOrUnloadingJob.equipmentsList = eqTrans;

            var equipment = App._equipments.FirstOrDefault(x => x.Code.Equals(equip.EquipmentCode));
            var equipmentTrans = App.Rego == null ? (App._loadingOrUnloadingJob.equipmentsList == null ? null: App._loadingOrUnloadingJob.equipmentsList.FirstOrDefault(x => x.EquipmentCode.Equals(equip.EquipmentCode.ToString()))) : (App._loadingOrUnloadingJob.equipmentsList == null ? null:App._loadingOrUnloadingJob.equipmentsList.FirstOrDefault(x => x.EquipmentCode.Equals(equip.EquipmentCode.ToString()) && x.FleetNo.Equals(App.Rego)));



            // One unit is taken out of depot stock on the server before the load is recorded.
            await V7Api.SubtractDepotEquipments(new DepotEquipment("", App.depotCode, null, null, equip.EquipmentCode,1));
            if (App._loadingOrUnloadingJob.equipmentsList == null)
            {
                App._loadingOrUnloadingJob.equipmentsList = new List<EquipmentTrans>(); //First loaded equipment
            }

            if (equipmentTrans != null)
            {
                equipmentTrans.QuantityLoaded +=1;
                // Adding one unit also adds one unit weight, e.g. 3 units at 36 become 4 units at
                // 48 when each weighs 12.
                equipmentTrans.EquipmentWeight =equipmentTrans.EquipmentWeight+ equipment.Weight;

                // The server call is given the new total taken from equipmentTrans.
                await V7Api.EquipmentLoadedQuantityIncrement(new EquipmentTrans(App.Rego, App._loadingOrUnloadingJob, 1 , equip.EquipmentCode.ToString(), equipment.Name, equipmentTrans.QuantityLoaded, null, App.UserName, 0, null, null));
                App._depotEquipments.FirstOrDefault(x => x.EquipmentCode.Equals(equip.EquipmentCode)).QuantitiyLoaded = equipmentTrans.QuantityLoaded;
                // Clearing and then resetting ItemsSource makes the list view rebuild its rows so
                // the new count shows.
                EquipmentsListView.ItemsSource = null;
                EquipmentsListView.ItemsSource = App._depotEquipments;
            }
            else
            {
                // The first unit of a code creates a local row at quantity 1 with a single unit's
                // weight, and AddEquipmentsLoaded creates it on the server.
                App._loadingOrUnloadingJob.equipmentsList.Add(
                    new EquipmentTrans { EquipmentCode = equip.EquipmentCode.ToString(), EquipmentName = equipment.Name, QuantityLoaded = 1,EquipmentWeight=equipment.Weight }

                    );
                await V7Api.AddEquipmentsLoaded(new EquipmentTrans(App.Rego, App._loadingOrUnloadingJob, 1, equip.EquipmentCode.ToString(), equipment.Name, 1, null, App.UserName, 0, null, null));
                App._depotEquipments.FirstOrDefault(x => x.EquipmentCode.Equals(equip.EquipmentCode)).QuantitiyLoaded = 1;
                EquipmentsListView.ItemsSource = null;
                EquipmentsListView.ItemsSource = App._depotEquipments;

            }

            activityIndicator.IsRunning = false;
            btn.IsEnabled = true;
        }
        catch (Exception ex) {

            // btn is scoped to the try block, so the sender is matched again here to enable the
            // button.
            if (sender is Button b) b.IsEnabled = true;
            Tools.showErrorInfo(this,ex);
        }
    }

    public async void OnDecrementClicked(object sender, EventArgs e)
    {
        try
        {
            // Unlike increment, the submitted check runs before the button is disabled.
            if ((await V7Api.GetLoadingDetails(App._manifestInfo.manNo)) != null &&!App._editManifest)
            {
                await DisplayAlert("Alert", "Manifest already submitted", "OK");
                return;
            }
            activityIndicator.IsRunning = true;

            var btn = sender as Button;
            btn.IsEnabled = false;
            var equip = (DepotEquipment)btn.BindingContext;

            var eqTrans = await V7Api.GetManifestLoadedEquipments(App._manifestInfo.docNo);
            foreach (var eq in eqTrans)
            {

                App._equipments ??= await V7Api.GetEquipments();
                App._equipmentsBarcodes ??= await V7Api.GetEquipmentsBarcodes();

                var eqp = App._equipments.FirstOrDefault(x => x.Code.ToString().Equals(eq.EquipmentCode));
                eq.EquipmentName = eqp.Name;
                eq.EquipmentWeight = eqp.Weight * eq.QuantityLoaded;


            }
            App._loadingOrUnloadingJob.equipmentsList = eqTrans;

            var equipment = App._equipments.FirstOrDefault(x => x.Code.Equals(equip.EquipmentCode));
            var equipmentTrans = App.Rego == null ? (App._loadingOrUnloadingJob.equipmentsList == null ? null : App._loadingOrUnloadingJob.equipmentsList.FirstOrDefault(x => x.EquipmentCode.Equals(equip.EquipmentCode.ToString()))) : (App._loadingOrUnloadingJob.equipmentsList == null ? null : App._loadingOrUnloadingJob.equipmentsList.FirstOrDefault(x => x.EquipmentCode.Equals(equip.EquipmentCode.ToString()) && x.FleetNo.Equals(App.Rego)));



            // With no loaded row for this code, nothing changes.
            if (equipmentTrans != null)
            {
                // One unit is returned to depot stock on the server before the local count drops.
                await V7Api.AddDepotEquipments(new DepotEquipment("",App.depotCode, null, null, equip.EquipmentCode, 1));
                equipmentTrans.QuantityLoaded -= 1;
                equipmentTrans.EquipmentWeight = equipmentTrans.EquipmentWeight - equipment.Weight;
                // At zero the row leaves the job list, but the depot row below still reads 0 from
                // the removed object.
                if (equipmentTrans.QuantityLoaded == 0) {
                    App._loadingOrUnloadingJob.equipmentsList.Remove(equipmentTrans);
                }


                App._depotEquipments.FirstOrDefault(x => x.EquipmentCode.Equals(equip.EquipmentCode)).QuantitiyLoaded = equipmentTrans.QuantityLoaded;
                EquipmentsListView.ItemsSource = null;
                EquipmentsListView.ItemsSource = App._depotEquipments;

                // The server is told of the decrement only after the list is refreshed, with the
                // new total, which may be 0.
                await V7Api.EquipmentLoadedQuantityDecrement(new EquipmentTrans(App.Rego, App._loadingOrUnloadingJob, 1, equip.EquipmentCode.ToString(), equipment.Name, equipmentTrans.QuantityLoaded, null, App.UserName, 0, null, null));

            }


            activityIndicator.IsRunning = false;
            btn.IsEnabled = true;

        }
        catch (Exception ex) {

            // Errors are shown to the user; this catch does not enable the button again.
            Tools.showErrorInfo(this, ex);
        }     
    }
}
