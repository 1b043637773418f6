/*
 * Page whose list shows the application-wide unregistered articles collection.
 */
namespace AlvoVo;

public partial class UnregisteredArticles : ContentPage
{
    public UnregisteredArticles()
    {
        InitializeComponent();
        UnregisteredArticlesList.ItemsSource = App._unregisteredArticles;
    }
}
