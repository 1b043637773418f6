/*
 * Code-behind for a MAUI page: it binds a new PrintPageViewModel, and both click handlers push a
 * new LoadingSummaryPage.
 */
using Microsoft.Maui.Controls;
namespace AlvoVo.Views;
using AlvoVo.DTOs;
using AlvoVo.Models;


public partial class LoadingPrintPage : ContentPage

{
    public LoadingPrintPage()
    {

        InitializeComponent();
        this.BindingContext = new PrintPageViewModel();
    }
    private async void backButton(object sender, EventArgs args)
    {
        // Each click pushes another summary page onto the navigation stack instead of popping back
        // to an existing one.
        await Navigation.PushAsync(new LoadingSummaryPage());
    }
    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingSummaryPage());
    }
}
