/*
 * Shows a depot summary in .NET MAUI by copying six counts from the shared App._depotStatics
 * object into labels, and lets each count or back action push another page onto the navigation
 * stack.
 */
using System;
using Microsoft.Maui.Controls;

namespace AlvoVo.Views;

public partial class DepotSummaryPage : ContentPage
{

    public DepotSummaryPage()
    {
        // Must run before the label assignments, because it creates the named elements they write
        // to.
        InitializeComponent();

        // The counts are read once here as text, so later changes to App._depotStatics appear only
        // on a newly built page.
        Consignments.Text = App._depotStatics.ConsignmentGroupCount.ToString();
        Articles.Text = App._depotStatics.ArticlesCount.ToString();
        Unregistered_Aricles.Text = App._depotStatics.UnRegArticlesCount.ToString();
        Lost_Articles.Text = App._depotStatics.MissingItemsCount.ToString();
        Found_Articles.Text = App._depotStatics.FoundItemsCount.ToString();
        Equipments.Text = App._depotStatics.DepotEquipmentCount.ToString();
    }

    /// <summary>
    /// Going back pushes a new DashboardPage instead of popping this one.
    /// </summary>
    private async void backButton(object sender, EventArgs args) => await Navigation.PushAsync(new DashboardPage());

    private async void backButtonClicked(object sender, EventArgs args) => await Navigation.PushAsync(new DashboardPage());

    /// <summary>
    /// Every tap builds a fresh search or list page.
    /// </summary>
    public async void ConsignmentsClicked(object sender, EventArgs e) => await Navigation.PushAsync(new DepotConsignmentSearchPage());

    public async void ArticlesClicked(object sender, EventArgs e) => await Navigation.PushAsync(new DepotArticleSearchPage());

    public async void UnregisteredClicked(object sender, EventArgs e) => await Navigation.PushAsync(new DepotUnregisteredArticleListPage());

    public async void LostClicked(object sender, EventArgs e) => await Navigation.PushAsync(new DepotMissingItemSearchPage());

    public async void FoundClicked(object sender, EventArgs e) => await Navigation.PushAsync(new DepotFoundItemSearchPage());

    public async void EquipmentsClicked(object sender, EventArgs e) => await Navigation.PushAsync(new DepotEquipmentListPage());
}
