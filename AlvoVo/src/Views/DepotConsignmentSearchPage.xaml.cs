/*
 * Loads the current depot's articles as soon as the page is built and shows them grouped by
 * consignment reference. The quickSearch field chooses the source: empty means every article of
 * the depot, otherwise only the details of the typed consignment. The search button sets it and
 * reloads, and clearing the search bar resets it and reloads.
 */
using System.Collections.ObjectModel;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class DepotConsignmentSearchPage : ContentPage
{
    /// <summary>
    /// Stays empty until the search button copies the box text in; a null from the box also counts
    /// as empty in GetList.
    /// </summary>
    string quickSearch = "";

    public DepotConsignmentSearchPage()
    {
        InitializeComponent();
        GetList();
    }

    /// <summary>
    /// Lists the depot's articles grouped by consignment; with a search, only the articles of that
    /// consignment. Articles without a consignment (unregistered) are left out.
    /// </summary>
    public async void GetList()
    {
        activityIndicator.IsRunning = true;
        try
        {
            List<DepotArticle> articles;
            if (string.IsNullOrEmpty(quickSearch))
            {
                articles = await V7Api.GetDepotArticles(App.depotCode);
            }
            else
            {
                articles = await V7Api.GetConsignmentDetails(quickSearch, App.depotCode);
            }

            // Example: references B, A, null, A give group A with two articles, then group B with
            // one; the article with the null reference is dropped.
            var grouped = from article in articles
                          where article.ConRefNo != null
                          orderby article.ConRefNo
                          group article by article.ConRefNo
                              into conGroup
                          select new Grouping<string, DepotArticle>(conGroup.Key, conGroup);

            list.ItemsSource = new ObservableCollection<Grouping<string, DepotArticle>>(grouped);
            activityIndicator.IsRunning = false;
        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            Tools.showErrorInfo(this, ex);
        }
    }

    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new DepotSummaryPage());
    }

    /// <summary>
    /// Typing alone sends no request; only emptying the box reloads the full list.
    /// </summary>
    private void OnSearchBarTextChanged(object sender, TextChangedEventArgs e)
    {
        if (string.IsNullOrEmpty(e.NewTextValue))
        {
            quickSearch = "";
            GetList();
        }
    }

    private void btnSearch_Clicked(object sender, EventArgs e)
    {
        quickSearch = txtSearch.Text;
        GetList();
    }
}
