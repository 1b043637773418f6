/*
 * Shows a paged, searchable list of found items for the current depot and opens a detail page for
 * a tapped item. GetList fetches the page given by pageNo and quickSearch, keeps results in the
 * shared App._foundItems list, copies the nested item's dimensions onto each entry, and rebinds
 * the list view. Reaching the last shown row asks for the next page, while the search button or
 * clearing the search box go back to page 0.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class DepotFoundItemSearchPage : ContentPage
{
    int pageNo = 0;
    string quickSearch = "";
    public DepotFoundItemSearchPage()
    {
        InitializeComponent();
        GetList();
    }

    public async void GetList()
    {
        #region Local API Calling
        activityIndicator.IsRunning = true;
        try
        {
            List<MissingArticle> data = await V7Api.GetDepotFoundItesmWithChild(App.depotCode, pageNo, quickSearch);
            // A null list or page 0 starts a new list, so a new search replaces earlier results
            // while later pages are appended.
            if (App._foundItems == null || pageNo == 0)
            {
                App._foundItems = new List<MissingArticle>();
            }

            App._foundItems.AddRange(data);

            foreach (var item in App._foundItems)
            {
                if (item.Item != null)
                {
                    item.Length = item.Item.Length;
                    item.Width = item.Item.Width;
                    item.Height = item.Item.Height;
                    item.ItemWt = item.Item.ItemWt;
                    item.ItemVol = item.Item.ItemVol;
                }
            }

            // Clearing ItemsSource first makes the view reload the same list instance after its
            // contents changed.
            ArticlesListView.ItemsSource = null;
            ArticlesListView.ItemsSource = App._foundItems;

            activityIndicator.IsRunning = false;
        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            Tools.showErrorInfo(this, ex);
        }
        #endregion
    }
    private async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new DepotSummaryPage());
    }

    private async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new DepotSummaryPage());
    }

    async void OnItemSelected(object sender, ItemTappedEventArgs e)
    {
        try
        {
            var data = e.Item as MissingArticle;

            var articleDetails = await V7Api.GetArticleDetail(data.ScanId);
            var conData = await V7Api.GetConDetails(articleDetails.ConRefNo);

            // The item id is looked up from the scan id first, then the volume is fetched by that
            // id.
            var item2 = await V7Api.GetArticleVolume((await V7Api.GetArticleId(data.ScanId)).Itemid.ToString());
            activityIndicator.IsRunning = true;
            await Navigation.PushAsync(new DepotFoundItemDetailsPage(data.ScanId, articleDetails, conData, item2));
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
        var items = App._foundItems;
        // Paging starts only above 10 loaded items; with 8 items, reaching the last row fetches
        // nothing more.
        if (items.Count() > 10)
        {
            //Hit bottom, add more items.
            var lastItem = items.Last();
            if (e.Item == lastItem)
            {
                var page = pageNo + 1;
                pageNo = page;
                GetList();
            }
        }
    }
    private void btnSearch_Clicked(object sender, EventArgs e)
    {
        pageNo = 0;
        // Page 0 makes the search results replace the list rather than extend it.
        quickSearch = txtSearch.Text;
        GetList();
    }
}
