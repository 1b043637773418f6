// The members that LoadingManifestDetailsPage's layout piece held for another version's clients,
// kept as the first commit had them; out of the build (AlvoVo.csproj says why).
using System.Collections.ObjectModel;
using AlvoVo.Clients;
using AlvoVo.Models;
using System.Globalization;
using AlvoVo.OmniTWMService;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
namespace AlvoVo.Views;

public partial class LoadingManifestDetailsPage : ContentPage
{
	/// <summary>
	/// The manifest this page shows, set once by the constructor; the label filler and every button
	/// handler read its id, type, dates and loader from it.
	/// </summary>
	private LoadingManifestsModel? _selectedLoadingManifest;
	private readonly HttpClient _httpClient;
	/// <summary>
	/// Every article, image, signature and equipment tap calls GetOriginManifestDetailsAsync on
	/// this client afresh; nothing fetched is kept between taps.
	/// </summary>
	private readonly ManifestClient _manifestClient;
	private readonly BarcodeExceptionClient _barcodeClient;

    public LoadingManifestDetailsPage(LoadingManifestsModel loadingManifest)
    {
        InitializeComponent();
        _selectedLoadingManifest = loadingManifest;
        // Each client comes from the running app's service container. If the app, its handler, its
        // context or the registration is missing, the ?? throws InvalidOperationException and the
        // page is not created.
        _httpClient = Application.Current?.Handler?.MauiContext?.Services?.GetService<HttpClient>()?? throw new InvalidOperationException("Service not registered");
        _manifestClient =Application.Current?.Handler?.MauiContext?.Services?.GetService<ManifestClient>()?? throw new InvalidOperationException("ManifestClient not registered");
        // With the back button and navigation bars hidden, the page's own back handler is the way
        // out, and it pops this page.
        NavigationPage.SetHasBackButton(this, false);
        NavigationPage.SetHasNavigationBar(this, false);
        Shell.SetNavBarIsVisible(this, false);
        _barcodeClient = Application.Current?.Handler?.MauiContext?.Services?.GetService<BarcodeExceptionClient>()?? throw new InvalidOperationException("BarcodeExceptionClient not registered");
		// Runs last, after InitializeComponent and the field assignment, because it writes to the
		// labels and reads the manifest.
		LoadingManifestDetails();
    }

    /// <summary>
    /// Copies the manifest into the labels; with no manifest, it leaves them as the layout set
    /// them.
    /// </summary>
    public void LoadingManifestDetails()
    {
        if (_selectedLoadingManifest != null)
        {
            man_No.Text = _selectedLoadingManifest.ManifestId;
            from_Loc.Text = _selectedLoadingManifest.OriginLocationId;
            to_Loc.Text = _selectedLoadingManifest.DestinationLocationId;
            string formattedDate;
               // A null or empty start date shows blank. Otherwise four formats are tried, with or
               // without milliseconds and a zone offset, and a value without an offset is taken as
               // local time. A parsed value shows as the day, the short month name, then 12-hour
               // time with AM or PM. Text that matches none of the formats is shown unchanged.
               if (string.IsNullOrEmpty(_selectedLoadingManifest.LoadingStartDate))
                    formattedDate = "";
               else
              {
             // Support both with and without timezone
             if (DateTimeOffset.TryParseExact(
                 _selectedLoadingManifest.LoadingStartDate,
                 new[] { "yyyy-MM-ddTHH:mm:ss.fffK", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ssK", "yyyy-MM-ddTHH:mm:ss" },
                 System.Globalization.CultureInfo.InvariantCulture,
                 System.Globalization.DateTimeStyles.AssumeLocal,
                 out DateTimeOffset dto))
             {
                 formattedDate = dto.ToString("d MMM, h:mm tt");
             }
             else
            {
                 formattedDate = _selectedLoadingManifest.LoadingStartDate;
            }
            }
            dateStart.Text = formattedDate;
            // Only a null completion date becomes "Not Loaded"; an empty string shows blank.
            dateEnd.Text = _selectedLoadingManifest.LoadingCompletionDate ?? "Not Loaded";
            carrierName.Text = _selectedLoadingManifest.CarrierName;
            carrier.Text = _selectedLoadingManifest.CarrierId;
            arrow.Text = ">";
            art_count.Text = _selectedLoadingManifest.Loaded.ToString();
            eq_count.Text = _selectedLoadingManifest.EquLoaded.ToString();
            // Both equipment labels show the same loaded-equipment count.
            eq_count1.Text = _selectedLoadingManifest.EquLoaded.ToString();
            // The single loader name is wrapped in a one-item list so the list view can show it;
            // onEditClicked reads it back from there.
            var items = new List<LoadedByItem>
            {
              new  LoadedByItem { UserName = _selectedLoadingManifest.LoadedBy }
            };
            ObservableCollection<LoadedByItem> obsArticles = new ObservableCollection<LoadedByItem>(items);
            UsersListView.ItemsSource = obsArticles;
        }
    }

    async void backButton(object? sender, EventArgs e)
    {
        await Navigation.PopAsync();
    }

    void onEditClicked(object? sender, EventArgs e)
    {
        // Built from the labels as shown, so the start date is the formatted text and an
        // unfinished load passes "Not Loaded". With no list item or a null name, the starter is
        // "Unknown User". This list replaces any UnloadInfo the manifest had before the carrier
        // page opens.
        var items = new List<UnloadInfoModel>
        {
        new UnloadInfoModel
        {
            LoadStartedDate = dateStart.Text,
            LoadCompletedDate = dateEnd.Text,
            LoadStartedBy = UsersListView.ItemsSource.Cast<LoadedByItem>().FirstOrDefault()?.UserName??"Unknown User",
            LoadCompletedBy = string.Empty
        }
        };
        _selectedLoadingManifest.UnloadInfo = items;
        Navigation.PushAsync(new CarrierDetailsPage(_selectedLoadingManifest, "Loading_Manifest_Details"));
    }

    async void onArticleClicked(object? sender, EventArgs e)
    {
        try
        {
            activityIndicator.IsRunning = true;
            // In these handlers, Button1Value carries the article list, Button2Value a retrieved
            // flag and Button3Value the equipment units; a value of another type casts to null.
            var tuple = await _manifestClient.GetOriginManifestDetailsAsync(_selectedLoadingManifest.ManifestId);
            var articlesList = tuple.Button1Value as List<PODDetailsModel>;
            if (articlesList == null)
            {
                throw new InvalidOperationException("Service not loaded");
            }
            ObservableCollection<PODDetailsModel> obsArticles = new ObservableCollection<PODDetailsModel>(articlesList);

            // An empty article list shows an alert instead of opening an empty page.
            if ((obsArticles != null) && (obsArticles.Count != 0))
            {
                var childPage = new ArticlesPage(obsArticles, _selectedLoadingManifest.ManifestType);
                        childPage.Title = $"Manifest ID : {_selectedLoadingManifest.ManifestId}";

                activityIndicator.IsRunning = false;
                await Navigation.PushAsync(childPage);
            }
            else
            {
                activityIndicator.IsRunning = false;
                await Shell.Current.DisplayAlert("Error", "No articles in the selected Manifest ", "OK");
            }

        }
        catch
        {
            // Any failure, including a null list or a failed request, ends here with one generic
            // alert; the spinner is stopped on every path of this handler.
            activityIndicator.IsRunning = false;
            await Shell.Current.DisplayAlert("error", "Articles List did not uploaded successfully", "OK");
        }
    }

    /// <summary>
    /// Fetches the details only to check that the article list and the retrieved flag came back as
    /// expected. Neither value is passed on: the image page gets just the manifest id and the
    /// "DISPATCH_MANIFEST" tag.
    /// </summary>
    async void onImagesClicked(object? sender, EventArgs e)
    {
		activityIndicator.IsRunning = true;
        var tuple = await _manifestClient.GetOriginManifestDetailsAsync(_selectedLoadingManifest.ManifestId);
        var articlesList = tuple.Button1Value as List<PODDetailsModel>;
        var dataRetrieved = tuple.Button2Value as bool?;
        if (articlesList == null || dataRetrieved == null)
        {
            throw new InvalidOperationException("Service not loaded");
        }
        var childPage = new ArticleImagesPage(_selectedLoadingManifest.ManifestId, string.Empty, string.Empty, "DISPATCH_MANIFEST"); 
        activityIndicator.IsRunning = false;
        await Navigation.PushAsync(childPage);
    }

    async void onSignClicked(object? sender, EventArgs e)
    {
		activityIndicator.IsRunning = true;
        var tuple = await _manifestClient.GetOriginManifestDetailsAsync(_selectedLoadingManifest.ManifestId);
        var articlesList = tuple.Button1Value as List<PODDetailsModel>;
        var dataRetrieved = tuple.Button2Value as bool?;
        if (articlesList == null || dataRetrieved == null)
        {
            throw new InvalidOperationException("Service not loaded");
        }
        // The signature page needs a manifest id; a missing manifest throws here instead of
        // opening the page.
        var childPage = new SignaturePage(_selectedLoadingManifest?.ManifestId ?? throw new InvalidOperationException("No manifestID in details page"));
        activityIndicator.IsRunning = false;
        await Navigation.PushAsync(childPage);
    }

    async void onEquipClicked(object? sender, EventArgs e)
    {
        try
        {
            activityIndicator.IsRunning = true;
            // Nothing is fetched without a manifest that has an id.
            if ((_selectedLoadingManifest != null) && (!string.IsNullOrEmpty(_selectedLoadingManifest.ManifestId)))
            {
                var tuple = await _manifestClient.GetOriginManifestDetailsAsync(_selectedLoadingManifest.ManifestId);
                var equList= tuple.Button3Value as List<EquipmentUnitsModel>;
                if (equList is null)
                {
                    throw new InvalidOperationException("data is null");
                }
                ObservableCollection<EquipmentUnitsModel> obsRows = new ObservableCollection<EquipmentUnitsModel>(equList);

                if ((obsRows != null) && (obsRows.Count != 0))
                {
                    activityIndicator.IsRunning = false;
                    // The equipment page gets the units and the manifest type; an empty result
                    // shows an alert instead.
                    await Navigation.PushAsync(new EquipmentPage(obsRows, _selectedLoadingManifest.ManifestType));
                }
                else
                {
					activityIndicator.IsRunning = false;
                    await Shell.Current.DisplayAlert("Error", "No Equipments in the selected Manifest ", "OK");
                }
            }
        }
        catch
        {
			activityIndicator.IsRunning = false;
            await Shell.Current.DisplayAlert("error", "Unknown Service Error - Contact Admin", "OK");
        }
    }

    /// <summary>
    /// Opens the carrier page with the same source tag as onEditClicked, but leaves the manifest's
    /// UnloadInfo as it is.
    /// </summary>
    async void onViewcarrierClicked(object? sender, EventArgs e)
    {
        if (_selectedLoadingManifest != null)
        {
            var childPage = new CarrierDetailsPage(_selectedLoadingManifest, "Loading_Manifest_Details");
            await Navigation.PushAsync(childPage);
        }
    }
}
