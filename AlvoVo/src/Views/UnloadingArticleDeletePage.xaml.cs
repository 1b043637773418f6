/*
 * Shows the articles of one consignment being unloaded and lets the user undo an article's unload.
 * The manifest header comes from App._manifestInfoUnload, and the articles are split into two
 * lists by their scan flag. Swiping an article asks for confirmation and then sends two removal
 * requests built from the current unloading job and App session values. When both succeed, the
 * page opens the manifest edit page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using System.Collections.Generic;
using Microsoft.Maui.Controls.Xaml;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;
using System;
using System.Runtime.CompilerServices;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;

namespace AlvoVo.Views;

public partial class UnloadingArticleDeletePage : ContentPage
{
	public UnloadingArticleDeletePage(Consignment consignment)
	{
		InitializeComponent();
        man_No.Text = App._manifestInfoUnload.manNo;
        from_Loc.Text = App._manifestInfoUnload.fromDepot;
        to_Loc.Text = App._manifestInfoUnload.toDepot;
        Title = $"UnLoading {App.Rego}";

        // Articles with isScanned true fill the ArticlesLoaded list, and those with false fill
        // ArticlesToBeLoaded.
        List<ConsignmentArticle> ArticleLoaded = consignment.articles.Where(x => x.isScanned == true).ToList();
        ArticlesLoaded.ItemsSource = ArticleLoaded;

        List<ConsignmentArticle> ArticleLeft = consignment.articles.Where(x => x.isScanned == false).ToList();
        ArticlesToBeLoaded.ItemsSource = ArticleLeft;
    }

    async void backButton(System.Object sender, System.EventArgs args)
    {
        // Each back handler pushes a new UnloadingArticleListEditPage instead of popping back.
        await Navigation.PushAsync(new UnloadingArticleListEditPage());
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingArticleListEditPage());
    }

    private async void OnDeleteSwipeItemInvoked(object? sender, EventArgs e)
	{
        bool isprocess = await DisplayAlert("Alert", "Do you want to remove the item unloaded?", "Yes", "No");
        if (isprocess == false)
            return;

        var selectedItem = (sender as SwipeItem).BindingContext as ConsignmentArticle;
        // The consignment is looked up by consignmentId in App._UnloadingJob, not taken from the
        // one passed to the constructor.
        var consignment = App._UnloadingJob.consignments.FirstOrDefault(x => x.consignmentId == selectedItem.consignmentId);

        try
        {
            ArticleTracking articleTracking = new ArticleTracking(App._UnloadingJob, consignment, selectedItem.scanId, App.UserId, App.bay, App.Rego);
            DepotArticle depotArticle = new DepotArticle(App.depotCode, App.Rego, consignment, App._UnloadingJob, selectedItem.scanId, App.UserName, App.bay);
            // Both requests run at once, and WhenAll rethrows after both finish, so one removal
            // may already have succeeded when the error shows.
            await Task.WhenAll(V7Api.RemoveArticlesUnloaded(articleTracking), V7Api.RemoveDepotArticlesLoaded(depotArticle));
        }
        catch (Exception ex)
        {
            // After an error the page stays open, with no success message and no navigation.
            Tools.showErrorInfo(this, ex);
            return;
        }

        await DisplayAlert("", "Successfully removed item", "OK");
        await Navigation.PushAsync(new UnloadingManifestEditPage());
    }

}
