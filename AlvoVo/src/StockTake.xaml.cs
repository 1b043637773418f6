/*
 * Lists a depot's stocktakes, starts a new one, opens an existing one or deletes one, all through
 * V6Api calls keyed by App.depotCode. The constructor loads the list, and the delete handler
 * reloads it afterwards. Starting or opening a stocktake fills static fields on App (depot
 * articles, stocktake articles and equipment) before pushing StockTake2 with the stocktake's Id.
 * Every server call toggles activityIndicator. Most catch blocks treat the exception message
 * "Session was killed" by alerting and pushing LoginPage, and show a generic alert otherwise.
 */
using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Analytics;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Storage;
using AlvoVo.Models;
using Plugin.Maui.Audio;
using AlvoVo.RestApi;
using System.Numerics;

namespace AlvoVo;

public partial class StockTake : ContentPage
{
    public StockTake()
    {
        InitializeComponent();
        // getUI is async void and is not awaited, so the constructor returns at its first await
        // and the list fills in later. Its failures are handled inside getUI itself.
        getUI();
    }

    async void backButton(object sender, EventArgs args)
    {
        // Pushes a fresh Dashboard instead of popping, so each press adds another page to the
        // navigation stack.
        await Navigation.PushAsync(new Dashboard());
    }

    async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new Dashboard());
    }

    async void binclicked(object sender, EventArgs args)
    {
    }
    /// <summary>
    /// Fetches every stocktake for the current depot and binds it to listView. The spinner is
    /// switched off on each of the three exit paths.
    /// </summary>
    public async void getUI()
    {
        activityIndicator.IsRunning = true;
        try
        {
            List<DepotStockTake> _collection = await new V6Api().GetStockTake(App.depotCode);
            listView.ItemsSource = _collection;
        }
        catch (Exception ex)
        {
            // Session loss is detected only by an exact match on the exception message text; any
            // other wording falls through to the generic alert.
            if (ex.Message == "Session was killed")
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

        activityIndicator.IsRunning = false;
        return;
    }

    /// <summary>
    /// Runs three steps in order: create the stocktake, reload the depot data for it, then
    /// navigate. Any failure shows an alert, stops the spinner and returns before the later steps
    /// run.
    /// </summary>
    private async void OnStartClicked(object sender, EventArgs args)
    {
        string action;
        
        // DisplayActionSheet returns null when the sheet is dismissed and "Cancel" when that
        // button is tapped, so both cases are checked below.
        action = await DisplayActionSheet("Conduct stocktake of ?", "Cancel", null, "Only Items", "Only Equipment", "Items and Equipment");
        activityIndicator.IsRunning = true;

        if (action == null || action.Equals("Cancel"))
        { 
            activityIndicator.IsRunning = false;
            return;
        }

        try
        {
            // The last constructor argument encodes the choice: "Only Items" gives 0, "Only
            // Equipment" gives 1, and any other action (here "Items and Equipment") gives 2.
            if (action.Equals("Only Items"))
            {
                // The flag is set before the store call, so it stays true even if storing fails.
                App._newStockTake = true;
                DepotStockTake _depotStockTake = new DepotStockTake(App.depotCode, App.UserName, "Full", "New", 0);
                await new V6Api().StoreDepotStockTake(_depotStockTake);
            }
            else if (action.Equals("Only Equipment"))
            {
                App._newStockTake = true;
                DepotStockTake _depotStockTake = new DepotStockTake(App.depotCode, App.UserName, "Full", "New", 1);
                await new V6Api().StoreDepotStockTake(_depotStockTake);
            }
            else
            {
                App._newStockTake = true;
                DepotStockTake _depotStockTake = new DepotStockTake(App.depotCode, App.UserName, "Full", "New", 2);
                await new V6Api().StoreDepotStockTake(_depotStockTake);
            }
        }
        catch (Exception ex)
        {
            if (ex.Message == "Session was killed")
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

        try
        {
            // The result of StoreDepotStockTake is not used, so the new stocktake is fetched again
            // by depot and user name. Its Id then keys the article and equipment requests below,
            // so this call must come first.
            App._depotStockTake = await new V6Api().GetDepotStockTake(App.depotCode, App.UserName);
            App._depotArticles = await new V6Api().GetDepotArticles(App.depotCode);

            App._stockTakeArticles = await new V6Api().GetStockTakeArticles(App.depotCode, App._depotStockTake.Id, 1);
            App._stockTakeEquipment = await new V6Api().GetStockTakeEquipment(App.depotCode, App._depotStockTake.Id, 2);

        }
        catch (Exception ex)
        {
            if (ex.Message == "Session was killed")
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

        // The spinner is stopped only after the push completes.
        await Navigation.PushAsync(new StockTake2(App._depotStockTake.Id));
        activityIndicator.IsRunning = false;
        return;

    }

    /// <summary>
    /// Works like the last part of OnStartClicked but skips creation and uses the tapped row's Id.
    /// App._depotStockTake is not updated here.
    /// </summary>
    private async void OnItemSelected(object sender, ItemTappedEventArgs e)
    {
        activityIndicator.IsRunning = true;
        var stockTake = e.Item as DepotStockTake;

        try
        {
            App._depotArticles = await new V6Api().GetDepotArticles(App.depotCode);

            App._stockTakeArticles = await new V6Api().GetStockTakeArticles(App.depotCode, stockTake.Id, 1);
            App._stockTakeEquipment = await new V6Api().GetStockTakeEquipment(App.depotCode, stockTake.Id, 2);
        }
        catch (Exception ex)
        {
            if (ex.Message == "Session was killed")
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

        await Navigation.PushAsync(new StockTake2(stockTake.Id));

        activityIndicator.IsRunning = false;
        return;

    }

    async void OnDeleteSwipeItemInvoked(object sender, EventArgs e)
    {
        bool answer = await DisplayAlert("Alert", "Do you want to remove the item?", "Yes", "No");
        if (!answer)
        {
            return;
        }

        activityIndicator.IsRunning = true;
        // The swipe item's BindingContext is the DepotStockTake of the row being swiped.
        var context = (sender as SwipeItem).BindingContext as DepotStockTake;

        try
        {
            // Only the Id, depot code and user name are filled in; the last three constructor
            // arguments are null.
            DepotStockTake _depotStockTake = new DepotStockTake(context.Id, App.depotCode, App.UserName, null, null, null);
            await new V6Api().RemoveItem(_depotStockTake);
        }
        catch (Exception ex)
        {
            // This catch has no session check, so every failure shows the generic alert and the
            // list is not reloaded.
            await DisplayAlert("Error", "Something went wrong with the server. Please try again later", "OK");
            activityIndicator.IsRunning = false;
            return;
        }

        try
        {
            // The list is reloaded from the server after removal, so the deleted row disappears
            // from listView.
            List<DepotStockTake> _collection = await new V6Api().GetStockTake(App.depotCode);
            listView.ItemsSource = _collection;
        }
        catch (Exception ex)
        {
            if (ex.Message == "Session was killed")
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

        activityIndicator.IsRunning = false;
        return;
    }
}
