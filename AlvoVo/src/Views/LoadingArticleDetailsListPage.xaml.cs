/*
 * Read-only view that fills the manifest header from App._manifestInfo and binds two lists already
 * held on App: the loaded articles grouped by consignment and the flat list.
 */
namespace AlvoVo.Views;

public partial class LoadingArticleDetailsListPage : ContentPage
{
    public LoadingArticleDetailsListPage()
    {
        InitializeComponent();
        man_No.Text = App._manifestInfo.manNo;
        from_Loc.Text = App._manifestInfo.fromDepot;
        to_Loc.Text = App._manifestInfo.toDepot;
        ConsignmentsListView.ItemsSource = App._loadedarticlesGroupedByCon;
        ArticlesListView.ItemsSource = App._loadedArticles;
    }

    async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new LoadingManifestDetailsPage());
    }
}
