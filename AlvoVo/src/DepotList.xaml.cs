using System;
using System.Linq;
using Microsoft.Maui.Controls;

namespace AlvoVo;

public partial class DepotList : ContentPage
{

	/// <summary>
	/// Shows how many records each depot list holds, read from static collections on App once when
	/// the page is built. Counts do not refresh while the page stays on the navigation stack.
	/// </summary>
	public DepotList()
	{
        // Must run first: the count labels are created from the XAML here and are null before this
        // call.
        InitializeComponent();


        // Consignments
        Consignments.Text = App._articlesGroupedByCon.Count().ToString();
        // Articles
        Articles.Text = App._depotArticles.Count().ToString();
        // Unregistered Articles
        Unregistered_Aricles.Text = App._unregisteredArticles.Count().ToString();
        // Lost Articles
        Lost_Articles.Text = App._missingItems.Count().ToString();
        // Found Articles
        Found_Articles.Text = App._foundItems.Count().ToString();
        // Equipments
        Equipments.Text = App._depotEquipments.Count().ToString();
    }

    // Navigate to the dashboard
    async void backButton(object sender, EventArgs args)
    {
        // Pushes a new Dashboard rather than popping, so each back tap leaves this page on the
        // stack and adds another Dashboard above it.
        await Navigation.PushAsync(new Dashboard());
    }

    // Navigate to the dashboard
    async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new Dashboard());
    }

    // Consigment button clicked - navigate to next page to see the details of consignments
    public async void ConsignmentsClicked(object sender, EventArgs e)
    {
        // The name label and the arrow button in each row share one handler, so either tap opens
        // the same detail page.
        await Navigation.PushAsync(new Views.DepotConsignmentSearchPage());
    }

    // Aricles button clicked - navigate to next page to see the details of corresponding articles
    public async void ArticlesClicked(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new Views.DepotArticleSearchPage());
    }

    // Unregistered Articles button clicked - navigate to next page to see the details of corresponding Unregistered articles
    public async void UnregisteredClicked(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new UnregisteredArticles());
    }

    // Lost Articles button clicked - navigate to next page to see the details of corresponding Missing articles
    public async void LostClicked(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new Views.DepotMissingItemSearchPage());
    }

    // Found Articles button clicked - navigate to next page to see the details of corresponding Found articles
    public async void FoundClicked(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new Views.DepotFoundItemSearchPage());
    }

    // Equipments button clicked - navigate to next page to see the details of corresponding equipments
    public async void EquipmentsClicked(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new Views.DepotEquipmentListPage());
    }
}
