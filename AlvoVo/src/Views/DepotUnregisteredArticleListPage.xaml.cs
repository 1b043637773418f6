/*
 * Loads the current depot's unregistered articles via the REST API when built, stores them in
 * shared app state and binds them to the list.
 */
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class DepotUnregisteredArticleListPage : ContentPage
{
    public DepotUnregisteredArticleListPage()
    {
        InitializeComponent();
        GetList();
    }

    /// <summary>
    /// Async void: the constructor doesn't wait, so errors are caught and shown here.
    /// </summary>
    public async void GetList()
    {
        activityIndicator.IsRunning = true;
        try
        {
            App._unregisteredArticles = await V7Api.GetUnregisteredArticles(App.depotCode);
            UnregisteredArticlesList.ItemsSource = App._unregisteredArticles;
            activityIndicator.IsRunning = false;
        }
        catch (Exception ex)
        {
            activityIndicator.IsRunning = false;
            Tools.showErrorInfo(this, ex);
        }
    }
}
