/*
 * Loads the current depot's missing items from the API one page at a time into a list shared
 * through App, and shows them in the ListView. GetList reads the pageNo and quickSearch fields,
 * which the event handlers set before calling it. Scrolling to the last row appends the next page.
 * A new search, or clearing the search box, restarts from page 0. Tapping a row looks up that
 * article's details and opens a details page.
 */
using Newtonsoft.Json;
using AlvoVo.Interfaces;
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class DepotMissingItemSearchPage : ContentPage
{
    /// <summary>
    /// Zero-based page to request next; handlers reset it to 0 when the search changes, so GetList
    /// replaces the list instead of appending.
    /// </summary>
    int pageNo = 0;
    string quickSearch = "";
    public DepotMissingItemSearchPage()
    {
        InitializeComponent();
        GetList();
    }
    public async void GetList()
    {
        activityIndicator.IsRunning = true;
        try
        {
            var resultList = await V7Api.GetDepotMissingItesmWithChild(App.depotCode, pageNo, quickSearch);

            // On page 0 the old list is dropped, so results from a previous search are not mixed
            // in; later pages are added to the end.
            if(App._missingItems == null || pageNo == 0)
            {
                App._missingItems = new List<MissingArticle>();
            }

            App._missingItems.AddRange(resultList);

            // Every row, including those from earlier pages, gets its dimensions copied from the
            // nested Item when one is present.
            foreach (var art in App._missingItems)
            {
                if (art.Item != null)
                {
                    art.Length = art.Item.Length;
                    art.Width = art.Item.Width;
                    art.Height = art.Item.Height;
                    art.ItemWt = art.Item.ItemWt;
                    art.ItemVol = art.Item.ItemVol;
                }
            }

            // The whole shared list is rebound as the source, so earlier pages stay visible after an
            // append; clearing it first makes the ListView show the appended rows.
            ArticlesListView.ItemsSource = null;
            ArticlesListView.ItemsSource = App._missingItems;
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

    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new DepotSummaryPage());
    }
    private async void OnItemSelected(object sender, ItemTappedEventArgs e)
    {
        try
        {
            var missingArticle = e.Item as MissingArticle;
            // The next two lookups use the Jobref and Itemid fields of the article returned here.
            var article = await V7Api.GetArticleId(missingArticle.ScanId);
            var contDetails = await V7Api.GetConDetails(article.Jobref);
            var articleVol = await V7Api.GetArticleVolume(article.Itemid.ToString());
            activityIndicator.IsRunning = true;          
            await Navigation.PushAsync(new DepotMissingItemDetailsPage(missingArticle.ScanId, article, contDetails, articleVol));
            activityIndicator.IsRunning = false;
        }
        catch (Exception ex)
        {
            Tools.showErrorInfo(this, ex);
        }
    }
    private void OnSearchBarTextChanged(object sender, TextChangedEventArgs e)
    {
        // Only an emptied box reloads; other typing waits for the search button.
        if (string.IsNullOrEmpty(e.NewTextValue))
        {
            pageNo = 0;
            quickSearch = "";
            GetList();
        }
    }
    private async void ArticlesListView_ItemAppearing(object sender, ItemVisibilityEventArgs e)
    {
        var itemList = App._missingItems;
        // With 20 rows loaded, showing row 20 raises pageNo to 1 and appends that page.
        if (itemList.Count() > 10 && e.Item == itemList.Last())
        {
            pageNo++;
            GetList();
        }
    }

    private void btnSearch_Clicked(object sender, EventArgs e)
    {
        pageNo = 0;
        quickSearch = txtSearch.Text;
        GetList();
    }

}
