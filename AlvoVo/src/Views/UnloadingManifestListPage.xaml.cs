/*
 * Lists the unloading manifests held in App._unloadManifestList and sends a tapped manifest to one
 * of two pages. If the server reports an unloading status of 2, the page fills shared App fields
 * with the unloading start, users and details, then opens the details page; for any other status
 * it opens the edit page. The search bar narrows the list by manifest number.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;
using CommunityToolkit.Maui.Views;

namespace AlvoVo.Views;

public partial class UnloadingManifestListPage : ContentPage
{
    public UnloadingManifestListPage()
    { 
        InitializeComponent();
        Title = $"Unloading {App.Rego}";
        VehiclesListView.ItemsSource = App._unloadManifestList;
    }
    private async void OnItemSelected(object sender, ItemTappedEventArgs e)
    {

        App._manifestInfoUnload = e.Item as ManifestInfo;

        try
        {
            if ((await V7Api.IsManifestLoadingSubmitted(App._manifestInfoUnload.manNo)).UnloadingStatus == 2)
            {
                var unloadingUser = await V7Api.GetUnloadUsersList(App._manifestInfoUnload.docNo);
                App._unloadingStart = await V7Api.GetUnloadingStart(App._manifestInfoUnload.docNo);
                // DistinctBy keeps the first entry for each UserId, so a user returned twice is
                // stored once.
                App._unloadingUsers = unloadingUser.DistinctBy(x => x.UserId);
                App._UnLoadingFinalSubmit = await V7Api.GetUnloadingDetails(App._manifestInfoUnload.manNo);
                await Navigation.PushAsync(new UnloadingManifestDetailsPage());
                return;
            }
        }
        catch (Exception err)
        {
            Tools.showErrorInfo(this, err);
            // Returning here means a failed call opens no page at all.
            return;
        }
        await Navigation.PushAsync(new UnloadingManifestEditPage());
    }
    private void SearchBar_TextChanged(object sender, EventArgs e)
    {
        SearchBar searchBar = (SearchBar)sender;
        // Manifests whose manNo contains the typed text stay in the list.
        VehiclesListView.ItemsSource = App._unloadManifestList.Where(x => x.manNo.Contains(searchBar.Text));
    }
    async void backButton(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingRoutePage());
    }
    async void backButtonClicked(object sender, EventArgs args)
    {
        await Navigation.PushAsync(new UnloadingRoutePage());
    }
}
