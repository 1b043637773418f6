/*
 * Shows the equipment held at the current depot, each with the quantity already loaded on the
 * current loading or unloading job, and lets the user load or unload one unit per tap. Loading
 * fetches the depot stock and, if not already cached, the equipment catalogue into static App
 * fields, then fills each row's loaded quantity from the job's equipment list and its name from
 * the catalogue. The increment and decrement handlers first check whether the manifest was already
 * submitted and reload the job's loaded equipment from the server. They then move one unit between
 * depot stock and the job, update the local transaction, and report the change to the server.
 * Every server call handles errors the same way: the exact message "Session was killed" sends the
 * user to the login page, and any other failure shows a generic alert; both paths stop the spinner
 * and return.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Maui.Controls;
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;

namespace AlvoVo
{
    public partial class AddEquipment : ContentPage, BarcodeScanningDeviceListener
    {
        public ObservableCollection<Equipment> equipmentsList;
        public AddEquipment()
        {
            InitializeComponent();
            // Registers this page as the app-wide barcode listener, replacing whatever instance
            // was stored before, so scan callbacks reach OnBarcodeScan on the newest page.
            App.barcodeScanningDeviceListener = this;

            // Loading is async void, so the constructor returns before any data arrives; the
            // activity indicator runs until Loading finishes or fails.
            Loading();
        }

        private async void OnScanClicked(object sender, EventArgs args)
        {
            // Only starts a software-triggered scan; any scanned value arrives later through the
            // listener callback, not through this handler.
            BarcodeScannerConnector.SoftScanTrigger();
        }

        public async void OnBarcodeScan(string barcode)
        {
            
        }

        async void backButton(object sender, EventArgs args)
        {
            // Going back pushes a new equipment page instead of popping, so a new instance is
            // built each time.
            await Navigation.PushAsync(new Views.LoadingEquipmentEditPage());
        }

        async void backButtonClicked(object sender, EventArgs args)
        {
            // Like backButton, this pushes a fresh LoadingEquipmentEditPage rather than popping
            // back to an existing one.
            await Navigation.PushAsync(new Views.LoadingEquipmentEditPage());
        }

        public async void Loading()
        {
            activityIndicator.IsRunning = true;
            V6Api api = new V6Api();
            try
            {
                // Depot stock is fetched again on every load and overwrites the cached
                // App._depotEquipments, while the catalogue further down is fetched only when
                // missing.
                App._depotEquipments = await api.GetdepotEquipments(App.depotCode);
            }
            catch (Exception ex)
            {
                // The session check is an exact string comparison on the exception message, so any
                // other wording falls through to the generic server alert.
                if(ex.Message == "Session was killed")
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
            // An empty depot list stops here before the list view is bound, so the page shows no
            // rows.
            if (App._depotEquipments.Count() == 0)
            {
                await DisplayAlert("Alert", "No equipment in depot", "OK");
                activityIndicator.IsRunning = false;
                return;
            }
            // The catalogue is fetched at most once while App._equipments stays non-null; later
            // loads and the button handlers reuse the cached copy.
            if (App._equipments == null)
            {
                try
                {
                    App._equipments = await api.GetEquipments();
                }
                catch (Exception ex)
                {
                    if(ex.Message == "Session was killed")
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
            foreach (DepotEquipment equip in App._depotEquipments)
            {
                EquipmentTrans equipTrans;
                // With no registration set, a transaction matches on equipment code alone; with
                // App.Rego set it must also carry that fleet number, so lines for other vehicles
                // on the same job are ignored.
                if (App.Rego == null)
                {
                    equipTrans = App._loadingOrUnloadingJob.equipmentsList.FirstOrDefault(x =>
                    {
                        // Transactions hold the equipment code as a string, so the depot code is
                        // converted with ToString before comparing; for example, depot code 12
                        // matches a transaction whose code is "12".
                        return x.EquipmentCode.Equals(equip.EquipmentCode.ToString());
                    });
                }
                else
                {
                    equipTrans = App._loadingOrUnloadingJob.equipmentsList.FirstOrDefault(x =>
                    {
                        return x.EquipmentCode.Equals(equip.EquipmentCode.ToString()) && x.FleetNo.Equals(App.Rego);
                    });
                }
                Equipment equipment = App._equipments.FirstOrDefault(x => x.Code.Equals(equip.EquipmentCode));
                // A depot item with no matching transaction on the job shows zero loaded.
                equip.QuantitiyLoaded = equipTrans == null ? 0 : equipTrans.QuantityLoaded;
                equip.Name = equipment.Name;
            }
            // The list is bound only after the loop has filled every row's quantity and name, so
            // the first display already shows them.
            EquipmentsListView.ItemsSource = App._depotEquipments;
            activityIndicator.IsRunning = false;
        }

        public async void OnIncrementClicked(object sender, EventArgs e)
        {
            try
            {
                V6Api api2 = new V6Api();
                // A non-null result from GetLoadingDetails counts as an already submitted
                // manifest, and changes are refused unless App._editManifest allows editing.
                if (await api2.GetLoadingDetails(App._manifestInfo.manNo) is not null && !App._editManifest)
                {
                    await DisplayAlert("Alert", "Manifest already submitted", "OK");
                    return;
                }
            }
            catch (Exception ex)
            {
                if(ex.Message == "Session was killed")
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
            // The spinner starts only after the submission check passes; the check's error paths
            // stop a spinner that has not yet been started here.
            activityIndicator.IsRunning = true;

            Button btn = sender as Button;
            // The tapped button stays disabled until the handler finishes so a second tap cannot
            // start an overlapping increment; each exit path below turns it back on.
            btn.IsEnabled = false;
            List<EquipmentTrans> equipmentsLoaded;
            V6Api api = new V6Api();
            try
            {
                // The job's loaded equipment is reloaded from the server and replaces the local
                // list, so the increment starts from the server's current quantities.
                equipmentsLoaded = await api.GetManifestLoadedEquipments(App._manifestInfo.docNo);

                foreach (var eq in equipmentsLoaded)
                {
                    // The catalogue and barcode lists are loaded lazily on the first loop pass if
                    // still null; when the server returns no loaded equipment, neither is fetched
                    // here.
                    if (App._equipments == null)
                    {
                        App._equipments = await api.GetEquipments();
                    }
                    if (App._equipmentsBarcodes == null)
                    {
                        App._equipmentsBarcodes = await api.GetEquipmentsBarcodes();
                    }

                    Equipment eqp = App._equipments.FirstOrDefault(x => x.Code.ToString().Equals(eq.EquipmentCode));

                    eq.EquipmentName = eqp.Name;
                    // Stored weight is the total for the line: unit weight times quantity, so a
                    // 2.5 unit weight with 4 loaded gives 10.
                    eq.EquipmentWeight = eqp.Weight * eq.QuantityLoaded;
                }
                App._loadingOrUnloadingJob.equipmentsList = equipmentsLoaded;
            }
            catch (Exception ex)
            {
                if(ex.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");
                        activityIndicator.IsRunning = false;
                        btn.IsEnabled = true;
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }

                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                activityIndicator.IsRunning = false;
                btn.IsEnabled = true;
                return;
            }

            // The row's depot item is the button's BindingContext, which identifies the equipment
            // whose plus button was tapped.
            DepotEquipment equip = ((sender as Button).BindingContext as DepotEquipment);

            Equipment equipment = App._equipments.FirstOrDefault(x => x.Code.Equals(equip.EquipmentCode));

            EquipmentTrans equipmentTrans;
            if (App.Rego == null)
            {
                equipmentTrans = App._loadingOrUnloadingJob.equipmentsList.FirstOrDefault(x =>
                {
                    return x.EquipmentCode.Equals(equip.EquipmentCode.ToString());
                });
            }
            else
            {
                equipmentTrans = App._loadingOrUnloadingJob.equipmentsList.FirstOrDefault(x =>
                {
                    return x.EquipmentCode.Equals(equip.EquipmentCode.ToString()) && x.FleetNo.Equals(App.Rego);
                });
            }

            try
            {
                // One unit is subtracted from depot stock before anything local changes, so a
                // failure here leaves the job list and display untouched.
                DepotEquipment depotEquipment = new DepotEquipment("", App.depotCode, null, null, equip.EquipmentCode, 1);

                await api.SubtractDepotEquipments(depotEquipment);
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                activityIndicator.IsRunning = false;
                btn.IsEnabled = true;
                return;
            }

            // Guards against a null list after the refresh, giving the job an empty list that the
            // new line below can be added to.
            if (App._loadingOrUnloadingJob.equipmentsList is null)
            {
                App._loadingOrUnloadingJob.equipmentsList = equipmentsLoaded = new List<EquipmentTrans>();
            }

            // For an existing line, quantity and weight grow by one unit locally before the server
            // call; for example, quantity 3 with weight 7.5 and unit weight 2.5 becomes 4 and 10.
            if (equipmentTrans != null)
            {
                equipmentTrans.QuantityLoaded += 1;
                equipmentTrans.EquipmentWeight = equipmentTrans.EquipmentWeight + equipment.Weight;
                try
                {

                    // The sixth argument carries the new total quantity, not the step of one, so
                    // the server receives 4 in the example above.
                    EquipmentTrans equipmentTrans1 = new EquipmentTrans(App.Rego, App._loadingOrUnloadingJob, 1, equip.EquipmentCode.ToString(), equipment.Name, equipmentTrans.QuantityLoaded, null, App.UserName, 0, null, null);
                    await api.EquipmentLoadedQuantityIncrement(equipmentTrans1);
                }
                catch (Exception ex)
                {
                    if(ex.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");
                        activityIndicator.IsRunning = false;
                        btn.IsEnabled = true;
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }

                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    btn.IsEnabled = true;
                    return;
                }
                // Copies the new total onto the matching depot row so its displayed loaded count
                // follows the job line.
                App._depotEquipments.FirstOrDefault(x => x.EquipmentCode.Equals(equip.EquipmentCode)).QuantitiyLoaded = equipmentTrans.QuantityLoaded;

                // Setting ItemsSource to null and back makes the list view rebind every row and
                // show the changed quantity.
                EquipmentsListView.ItemsSource = null;
                EquipmentsListView.ItemsSource = App._depotEquipments;
            }
            else
            {
                // No line exists for this equipment yet, so a new one is added locally with
                // quantity 1 and a single unit's weight, and AddEquipmentsLoaded then creates it
                // on the server.
                App._loadingOrUnloadingJob.equipmentsList.Add(new EquipmentTrans
                {
                    EquipmentCode = equip.EquipmentCode.ToString(),
                    EquipmentName = equipment.Name,
                    QuantityLoaded = 1,
                    EquipmentWeight = equipment.Weight,
                });
                try
                {
                    EquipmentTrans equipmentTrans1 = new EquipmentTrans(App.Rego, App._loadingOrUnloadingJob, 1, equip.EquipmentCode.ToString(), equipment.Name, 1, null, App.UserName, 0, null, null);
                    await api.AddEquipmentsLoaded(equipmentTrans1);
                }
                catch (Exception ex)
                {
                    if(ex.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");
                        activityIndicator.IsRunning = false;
                        btn.IsEnabled = true;
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }

                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    btn.IsEnabled = true;
                    return;
                }
                // A newly added line always starts at one loaded unit, so the depot row shows 1.
                App._depotEquipments.FirstOrDefault(x => x.EquipmentCode.Equals(equip.EquipmentCode)).QuantitiyLoaded = 1;
                EquipmentsListView.ItemsSource = null;
                EquipmentsListView.ItemsSource = App._depotEquipments;
            }
            activityIndicator.IsRunning = false;
            btn.IsEnabled = true;
        }

        public async void OnDecrementClicked(object sender, EventArgs e)
        {
            try
            {
                V6Api api2 = new V6Api();
                if (await api2.GetLoadingDetails(App._manifestInfo.manNo) is not null && !App._editManifest)
                {
                    await DisplayAlert("Alert", "Manifest already submitted", "OK");
                    return;
                }
            }
            catch (Exception ex)
            {
                if(ex.Message == "Session was killed")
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
            activityIndicator.IsRunning = true;

            Button btn = sender as Button;
            btn.IsEnabled = false;

            V6Api api = new V6Api();
            try
            {
                // Same refresh as in the increment handler: the server's loaded-equipment list
                // replaces the job's local list before the quantity changes.
                List<EquipmentTrans> equipmentsLoaded = await api.GetManifestLoadedEquipments(App._manifestInfo.docNo);

                foreach (var eq in equipmentsLoaded)
                {
                    if (App._equipments == null)
                    {
                        App._equipments = await api.GetEquipments();
                    }
                    if (App._equipmentsBarcodes == null)
                    {
                        App._equipmentsBarcodes = await api.GetEquipmentsBarcodes();
                    }

                    Equipment eqp = App._equipments.FirstOrDefault(x => x.Code.ToString().Equals(eq.EquipmentCode));

                    eq.EquipmentName = eqp.Name;
                    eq.EquipmentWeight = eqp.Weight * eq.QuantityLoaded;
                }
                App._loadingOrUnloadingJob.equipmentsList = equipmentsLoaded;
            }
            catch (Exception ex)
            {
                if(ex.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");
                        activityIndicator.IsRunning = false;
                        btn.IsEnabled = true;
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }

                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                activityIndicator.IsRunning = false;
                btn.IsEnabled = true;
                return;
            }

            DepotEquipment equip = ((sender as Button).BindingContext as DepotEquipment);

            Equipment equipment = App._equipments.FirstOrDefault(x => x.Code.Equals(equip.EquipmentCode));

            EquipmentTrans equipmentTrans;
            if (App.Rego == null)
            {
                equipmentTrans = App._loadingOrUnloadingJob.equipmentsList.FirstOrDefault(x =>
                {
                    return x.EquipmentCode.Equals(equip.EquipmentCode.ToString());
                });
            }
            else
            {
                equipmentTrans = App._loadingOrUnloadingJob.equipmentsList.FirstOrDefault(x =>
                {
                    return x.EquipmentCode.Equals(equip.EquipmentCode.ToString()) && x.FleetNo.Equals(App.Rego);
                });
            }

            try
            {
                DepotEquipment depotEquipment = new DepotEquipment("", App.depotCode, null, null, equip.EquipmentCode, 1);
                // One unit goes back to depot stock only when the job already has a line for this
                // equipment; with no line, nothing is returned and the handler just stops the
                // spinner below.
                if (equipmentTrans != null)
                    await api.AddDepotEquipments(depotEquipment);
            }
            catch(Exception ex)
            {
                if(ex.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");
                        activityIndicator.IsRunning = false;
                        btn.IsEnabled = true;
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }

                await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                activityIndicator.IsRunning = false;
                btn.IsEnabled = true;
                return;
            }

            if (equipmentTrans != null)
            {
                // The local line loses one unit and one unit's weight; for example, quantity 1
                // with weight 2.5 becomes 0 and 0.
                equipmentTrans.QuantityLoaded -= 1;
                equipmentTrans.EquipmentWeight = equipmentTrans.EquipmentWeight - equipment.Weight;

                try
                {
                    // A line that reaches zero is removed from the job's local list, but the
                    // server still receives the decrement call with quantity 0.
                    if (equipmentTrans.QuantityLoaded == 0)
                    {
                        App._loadingOrUnloadingJob.equipmentsList.Remove(equipmentTrans);
                    }
                    App._depotEquipments.FirstOrDefault(x => x.EquipmentCode.Equals(equip.EquipmentCode)).QuantitiyLoaded = equipmentTrans.QuantityLoaded;

                    // Unlike the increment path, the display is refreshed before the server call,
                    // so the row already shows the lower count while the request runs.
                    EquipmentsListView.ItemsSource = null;
                    EquipmentsListView.ItemsSource = App._depotEquipments;

                    // As in the increment call, the quantity argument is the new total after the
                    // decrement.
                    EquipmentTrans equipmentTrans1 = new EquipmentTrans(App.Rego, App._loadingOrUnloadingJob, 1, equip.EquipmentCode.ToString(), equipment.Name, equipmentTrans.QuantityLoaded, null, App.UserName, 0, null, null);
                    await api.EquipmentLoadedQuantityDecrement(equipmentTrans1);

                }
                catch (Exception ex)
                {
                    if(ex.Message == "Session was killed")
                    {
                        await DisplayAlert("Error", "Session was killed", "OK");
                        activityIndicator.IsRunning = false;
                        btn.IsEnabled = true;
                        await Navigation.PushAsync(new LoginPage());
                        return;
                    }

                    await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
                    activityIndicator.IsRunning = false;
                    btn.IsEnabled = true;
                    return;
                }
            }


            // Also reached when no line existed for the tapped equipment, in which case neither
            // stock nor quantities changed.
            activityIndicator.IsRunning = false;
            btn.IsEnabled = true;
        }
    }
}
