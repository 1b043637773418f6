/*
 * Shows a depot's articles grouped by bay, with paged loading and a quick-search filter. Every
 * load goes through GetArticle, which fetches one page for the current pageNo and quickSearch and
 * merges it into the shared App._depotArticles list. The search button and clearing the search box
 * reset pageNo to 0. Scrolling to the end increments pageNo. Tapping an article opens its edit
 * page.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using AlvoVo.Models;
using AlvoVo.RestApi;

using AlvoVo.Utils;

namespace AlvoVo.Views
{
    public partial class DepotArticleSearchPage : ContentPage
    {

        private ObservableCollection<Grouping<string, DepotArticle>> ArticlesGrouped;

        string quickSearch = "";

        private int pageNo;

        public DepotArticleSearchPage()
        {

            InitializeComponent();
            GetArticle();
        }

        async void backButton(object sender, System.EventArgs args)
        {
            await Navigation.PushAsync(new DepotSummaryPage());

        }

        async void backButtonClicked(object sender, System.EventArgs args)
        {
            await Navigation.PushAsync(new DepotSummaryPage());
        }

        async void GetArticle()
        {
            try
            {
                activityIndicator.IsRunning = true;

                // Returns one page of articles for the depot, filtered by quickSearch.
                var articles = await V7Api.GetDepotArticlesWithItemDetails(App.depotCode, pageNo, quickSearch);

                // Page 0 starts a fresh list, so a new search drops earlier results; later pages
                // are appended to it.
                if (App._depotArticles == null || pageNo == 0)
                {
                    App._depotArticles = new System.Collections.Generic.List<DepotArticle>();
                }

                App._depotArticles.AddRange(articles);

                // Runs over every accumulated article, not just the new page, copying dimensions
                // and weights from the nested Item wherever one is present.
                foreach (DepotArticle a in App._depotArticles)
                {
                    if (a.Item != null)
                    {
                        a.Length = a.Item.Length;
                        a.Width = a.Item.Width;
                        a.Height = a.Item.Height;
                        a.ItemWt = a.Item.ItemWt;
                        a.ItemVol = a.Item.ItemVol;
                    }
                }

                // Sorting before grouping makes the groups come out in bay order, each group
                // keeping its articles in list order.
                var sorted = from article in App._depotArticles
                             orderby article.Bay
                             group article by article.Bay
                                 into articleGroup
                             select new Grouping<string, DepotArticle>(articleGroup.Key, articleGroup);

                // Rebuilds the whole grouped collection on each load rather than adding only the
                // new page's rows.
                ArticlesGrouped = new ObservableCollection<Grouping<string, DepotArticle>>(sorted);

                list.ItemsSource = ArticlesGrouped;

                activityIndicator.IsRunning = false;
            }
            catch (Exception ex)
            {
                activityIndicator.IsRunning = false;
                Tools.showErrorInfo(this, ex);
            }

        }

        void OnSearchBarTextChanged(object sender, TextChangedEventArgs e)
        {
            // Only an emptied box triggers a reload here, fetching unfiltered page 0; typed text
            // is searched only via the search button.
            if (String.IsNullOrEmpty(e.NewTextValue))
            {
                pageNo = 0;
                quickSearch = "";

                GetArticle();
            }
        }

        async void OnItemSelected(object sender, ItemTappedEventArgs e)
        {
            DepotArticle item = e.Item as DepotArticle;

            await Navigation.PushAsync(new DepotArticleEditPage(item));
        }

        async private void ArticlesListView_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            var items = ArticlesGrouped;

            // Loads the next page once more than 10 articles are loaded and the list's last row
            // (the last bay's last article) appears.
            if (App._depotArticles.Count() > 10 && e.Item == items.Last().Last())
            {
                pageNo++;
                GetArticle();
            }
        }

        private void btnSearch_Clicked(object sender, EventArgs e)
        {
            pageNo = 0;
            // Whatever is in the text box becomes the filter for this and later pages.
            quickSearch = txtSearch.Text;

            GetArticle();
        }
    }
}
