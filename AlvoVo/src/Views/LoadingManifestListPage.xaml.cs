/*
 * Shows the manifests held in App._manifestList, filters them by manifest number as the search
 * text changes, and routes a tapped manifest to a page. A tap stores the manifest in
 * App._manifestInfo and fetches its loading status. Status 2 fills the shared App fields with
 * final-submit details, loaded articles, users and start data before opening the details page. Any
 * other status opens the edit page.
 */
using AlvoVo.Models;
using AlvoVo.RestApi;
using AlvoVo.Utils;

namespace AlvoVo.Views;

public partial class LoadingManifestListPage : ContentPage
{
	public LoadingManifestListPage()
	{
		InitializeComponent();
		back_arrow.Text = $"Loading";
		Loading();
	}

	private async void backButton(object sender, System.EventArgs args)
	{
        await Navigation.PushAsync(new LoadingRoutePage());
    }

    private async void backButtonClicked(object sender, System.EventArgs args)
    {
        await Navigation.PushAsync(new LoadingRoutePage());
    }

    public async void Loading()
    {
		activityIndicator.IsRunning = true;

		// The list binds straight to the shared App list, so it shows whatever that list holds
		// when the page is built.
		VehiclesListView.ItemsSource = App._manifestList;
		activityIndicator.IsRunning = false;
	}

	private void SearchBar_TextChanged(object sender, EventArgs e)
	{
		SearchBar searchBar = (SearchBar)sender;
		// Contains is case-sensitive, so typing "ab" does not match "AB12".
		VehiclesListView.ItemsSource = App._manifestList.Where(x => x.manNo.Contains(searchBar.Text));
	}

    private async void OnItemSelected(object sender, ItemTappedEventArgs e)
    {
		activityIndicator.IsRunning = true;
        App._manifestInfo = e.Item as ManifestInfo;
		try
		{
            App._manifestDetails = await V7Api.IsManifestLoadingSubmitted(App._manifestInfo.manNo);

            if (App._manifestDetails.LoadingStatus == 2)
            {
                App._LoadingFinalSubmit = await V7Api.GetLoadingDetails(App._manifestInfo.manNo);
                App._loadedArticlesList = await V7Api.GetLoadedList(App._manifestInfo.docNo);
                // This keeps one loaded-article entry per UserId, the first one found.
                App._loadingUsers = App._loadedArticlesList.DistinctBy(x => x.UserId);
                App._loadingStart = await V7Api.GetLoadingStart(App._manifestInfo.docNo);
                await Navigation.PushAsync(new LoadingManifestDetailsPage());
                activityIndicator.IsRunning = false;
            }
            else
            {
                App._editManifest = false;
                // If any call throws, the catch below stops the indicator and reports the error
                // through Tools.showErrorInfo.
                await Navigation.PushAsync(new LoadingManifestEditPage());
                activityIndicator.IsRunning = false;
            }
        }
		catch (Exception ex)
		{ activityIndicator.IsRunning = false; Tools.showErrorInfo(this, ex); }
    }
}
