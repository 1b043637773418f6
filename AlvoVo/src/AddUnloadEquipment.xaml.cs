/*
 * Records one unloaded unit of a scanned equipment code against the current unloading job. It
 * checks that a carrier is set and that the code was loaded, then raises that item's unloaded
 * count on the job held by App. Next it sends the updated record to the server and opens the
 * manifest edit page.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;

namespace AlvoVo;

public partial class AddUnloadEquipment : ContentPage
{
	public AddUnloadEquipment()
    {
		InitializeComponent();
	}


    public async void SubmitEquipment(object sender, EventArgs e)
    {
        if (App.Rego == null)
        {
            await DisplayAlert("Alert", "Carrier is not associated to the manifest", "OK");
            return;
        }

        string equipment_barcode = EquipmentCode.Text;

        
        var getEquipment = App._equipments.FirstOrDefault(x => x.Code.Equals(equipment_barcode));
       
       
        // A code that is empty or not in the job's loaded list finds no match and gets the alert.
        var getEquipmentTrans = App._UnloadingJob.equipmentsList.FirstOrDefault(x => x.EquipmentCode.Equals(equipment_barcode));
        if(getEquipmentTrans == null)
        {
            await DisplayAlert("Alert", "Equipment was not loaded", "OK");
            return;
        }

        // Once every loaded unit is unloaded, a further scan returns quietly without alert or
        // navigation.
        if(getEquipmentTrans.QuantityLoaded == getEquipmentTrans.QuantityUnloaded) { return; }

        // Incremented before the server call; if the call throws, the increment is undone below.
        getEquipmentTrans.QuantityUnloaded += 1;


        try
        {
            EquipmentTrans equipments = new EquipmentTrans(App.Rego, 
                App._UnloadingJob, 1, equipment_barcode, 
                getEquipmentTrans.EquipmentName, 
                getEquipmentTrans.QuantityLoaded, 
                null, App.UserName, getEquipmentTrans.QuantityUnloaded, null, App.UserName);

            V6Api api = new V6Api();

            await api.AddEquipmentsUnLoaded(equipments);

        }
        catch (Exception ex)
        {
           getEquipmentTrans.QuantityUnloaded -= 1;
           await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            return;

        }

        // Reached only after the server call succeeds.
        await this.Navigation.PushAsync(new Views.UnloadingManifestEditPage());
    }
}
