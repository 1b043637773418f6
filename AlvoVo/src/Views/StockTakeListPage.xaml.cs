/*
 * Shows the stocktakes of the current depot, fetched from V7Api, and lets the user start a new
 * one, open an existing one or delete one by swiping. Starting or opening a stocktake loads depot
 * articles, stocktake articles and stocktake equipment into static App fields before pushing
 * StockTake2 with the stocktake id, so that page works from this shared state. The depot code and
 * user name always come from App.
 */
namespace AlvoVo.Views;
using AlvoVo.Models;
using AlvoVo.Utils;
using AlvoVo.RestApi;


public partial class StockTakeListPage : ContentPage
{

    public StockTakeListPage()
	{
		InitializeComponent();
		// getUI is async void, so the constructor returns before the list arrives; the activity
		// indicator runs while the request is pending.
		getUI();
    }

    private async void backButton(object sender, EventArgs args)
    {
		await Navigation.PushAsync(new DashboardPage());
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
		await Navigation.PushAsync(new DashboardPage());
    }

    private async void binclicked(object sender, EventArgs args)
    {
		
    }


    public async void getUI()
    {
        activityIndicator.IsRunning = true;
        try
        {
            // Each call fetches the full list for the depot and binds it directly, replacing
            // whatever the list view showed before.
            List<DepotStockTake> depotStockTake = await V7Api.GetStockTake(App.depotCode);            
            listView.ItemsSource = depotStockTake;
          
            activityIndicator.IsRunning = false;

        }
        catch (Exception exc)
        {
            Tools.showErrorInfo(this, exc);
        }
    }

    private async void OnStartClicked(object sender, EventArgs args)
    {
        // The action sheet returns the tapped button's text, or null when dismissed, so the string
        // checks below must match these labels exactly.
        string action = await DisplayActionSheet($"Conduct stocktake of ?", "Cancel", null, "Only Items", "Only Equipment", "Items and Equipment");

        activityIndicator.IsRunning = true;
        if (action == null || action.Equals("Cancel"))
        {
            activityIndicator.IsRunning = false;
            return;
        }
        try
        {
            
            // The last constructor argument encodes the chosen scope: "Only Items" sends 0, "Only
            // Equipment" sends 1, and any other choice sends 2.
            if (action.Equals("Only Items")) {
                App._newStockTake = true;
                await V7Api.StoreDepotStockTake(new DepotStockTake(App.depotCode, App.UserName, "Full", "New", 0));
            }
            else if (action.Equals("Only Equipment"))
            {
                App._newStockTake = true;
                await V7Api.StoreDepotStockTake(new DepotStockTake(App.depotCode, App.UserName, "Full", "New", 1));
            }
            else { 
                App._newStockTake = true;
                await V7Api.StoreDepotStockTake(new DepotStockTake(App.depotCode, App.UserName, "Full", "New", 2));
            }
            // The stored stocktake is read back by depot and user to obtain its Id, which the
            // article and equipment queries and the next page depend on, so this call must come
            // first.
            App._depotStockTake = await V7Api.GetDepotStockTake(App.depotCode, App.UserName);
            App._depotArticles = await V7Api.GetDepotArticles(App.depotCode);
            App._stockTakeArticles = await V7Api.GetStockTakeArticles(App.depotCode, App._depotStockTake.Id, 1);
            App._stockTakeEquipment = await V7Api.GetStockTakeEquipment(App.depotCode, App._depotStockTake.Id, 2);

        

        }
        catch (Exception exc)
        {
            Tools.showErrorInfo(this, exc);
            return;
        }


        await Navigation.PushAsync(new StockTake2(App._depotStockTake.Id));
        activityIndicator.IsRunning = false;
    }

        async void OnItemSelected(object sender, ItemTappedEventArgs e)
    {
        activityIndicator.IsRunning = true;
        // The tapped row's bound object supplies the stocktake id for the queries and for
        // StockTake2.
        var stockTake = e.Item as DepotStockTake;

        try
        {

            App._depotArticles = await V7Api.GetDepotArticles(App.depotCode);
            App._stockTakeArticles = await V7Api.GetStockTakeArticles(App.depotCode, stockTake.Id, 1);
            App._stockTakeEquipment = await V7Api.GetStockTakeEquipment(App.depotCode, stockTake.Id, 2);
        }
        catch (Exception exc)
        {
            Tools.showErrorInfo(this, exc);
            return;
        }


        await Navigation.PushAsync(new StockTake2(stockTake.Id));
        activityIndicator.IsRunning = false;
    }


   

    private async void OnDeleteSwipeItemInvoked(object sender, EventArgs e)
    {
        var confirm = await DisplayAlert("Alert", "Do you want to remove the item?", "Yes", "No");
        if (!confirm)
        {
            return;
        }
        activityIndicator.IsRunning = true;

        // update model
        var item = (sender as SwipeItem).BindingContext as DepotStockTake;
        try
        {
            // The removal request carries only the id, depot code and user name, with the
            // remaining fields null; the list is then re-fetched so it shows the server's state.
            await V7Api.RemoveItem(new DepotStockTake(item.Id, App.depotCode, App.UserName, null, null, null));
            List<DepotStockTake> depotStockTake = await V7Api.GetStockTake(App.depotCode);

            listView.ItemsSource = depotStockTake;
            activityIndicator.IsRunning = false;

        }
        catch (Exception exc)
        {
            Tools.showErrorInfo(this, exc);
        }
    }

}
