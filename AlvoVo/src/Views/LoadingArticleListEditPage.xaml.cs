/*
 * Shows the manifest header, the job's consignments and any unregistered loaded items, all read
 * from state already on App. The add button opens LoadingArticleAddPage, and back returns to
 * LoadingManifestEditPage.
 */
namespace AlvoVo.Views;

public partial class LoadingArticleListEditPage : ContentPage
{
    public LoadingArticleListEditPage()
    {
        InitializeComponent();
        man_No.Text = App._manifestInfo.manNo;
        from_Loc.Text = App._manifestInfo.fromDepot;
        to_Loc.Text = App._manifestInfo.toDepot;
        // The back label names the vehicle registration stored in App.Rego.
        back.Text = String.Format("Loading {0}", App.Rego);

        // Consignments still to be loaded are listed first.
        ArticlesListView.ItemsSource = App._loadingOrUnloadingJob.consignments.OrderBy(x => x.articlesScannedCount >= x.articlesCount);

        // ConDocNo 0 marks loaded items with no consignment document (unregistered items).
        var unregistered = App._loadedArticlesList.Where(x => x.ConDocNo == 0).ToList();
        // With no unregistered items, the header text and that list keep what the layout gives
        // them.
        if (unregistered.Count != 0)
        {
            labHead.Text = "UNREGISTERED ITEMS";
            UnArticlesLoadedListView.ItemsSource = unregistered;
        }
    }

    async void StartAdding(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new LoadingArticleAddPage());
    }
    async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingManifestEditPage());
    }
}
