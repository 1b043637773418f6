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
	private LoadingManifestsModel? _selectedLoadingManifest;
	private readonly HttpClient _httpClient;
	private readonly ManifestClient _manifestClient;
	private readonly BarcodeExceptionClient _barcodeClient;

    private Button back_arrow;
    private Label man_No;
    private Label from_Loc;
    private Label to_Loc;
    private Label dateStart;
    private Label dateEnd;
    private Button carrierName;
    private Button carrier;
    private Button arrow;
    private Button art_count;
    private Button eq_count;
    private Button eq_count1;
    private ListView UsersListView;
    private Button editBtn;
    private ActivityIndicator activityIndicator;

    public LoadingManifestDetailsPage(LoadingManifestsModel loadingManifest)
    {
        InitializeComponent();
        _selectedLoadingManifest = loadingManifest;
        // Services come from the running app's container; if the app handler is not ready or a
        // client is not registered, construction fails at once.
        _httpClient = Application.Current?.Handler?.MauiContext?.Services?.GetService<HttpClient>()?? throw new InvalidOperationException("Service not registered");
        _manifestClient =Application.Current?.Handler?.MauiContext?.Services?.GetService<ManifestClient>()?? throw new InvalidOperationException("ManifestClient not registered");
        NavigationPage.SetHasBackButton(this, false);
        NavigationPage.SetHasNavigationBar(this, false);
        Shell.SetNavBarIsVisible(this, false);
        _barcodeClient = Application.Current?.Handler?.MauiContext?.Services?.GetService<BarcodeExceptionClient>()?? throw new InvalidOperationException("BarcodeExceptionClient not registered");
		LoadingManifestDetails();
    }

    public void LoadingManifestDetails()
    {
        if (_selectedLoadingManifest != null)
        {
            man_No.Text = _selectedLoadingManifest.ManifestId;
            from_Loc.Text = _selectedLoadingManifest.OriginLocationId;
            to_Loc.Text = _selectedLoadingManifest.DestinationLocationId;
            string formattedDate;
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
                 // Parsed times render like "5 Mar, 2:07 PM" in the device culture; a value with
                 // no offset is taken as device local time under AssumeLocal.
                 formattedDate = dto.ToString("d MMM, h:mm tt");
             }
             else
            {
                 // A start date matching none of the four formats is shown exactly as received
                 // rather than dropped.
                 formattedDate = _selectedLoadingManifest.LoadingStartDate;
            }
            }
            dateStart.Text = formattedDate;
            // The completion date is shown raw, without the start date's formatting; only a null
            // value becomes "Not Loaded", an empty string stays blank.
            dateEnd.Text = _selectedLoadingManifest.LoadingCompletionDate ?? "Not Loaded";
            carrierName.Text = _selectedLoadingManifest.CarrierName;
            carrier.Text = _selectedLoadingManifest.CarrierId;
            arrow.Text = ">";
            art_count.Text = _selectedLoadingManifest.Loaded.ToString();
            eq_count.Text = _selectedLoadingManifest.EquLoaded.ToString();
            // The images row shows the equipment count, since the model carries no separate image
            // count.
            eq_count1.Text = _selectedLoadingManifest.EquLoaded.ToString();
            // The loaded-by list always holds exactly one row, even when LoadedBy is null.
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
        var items = new List<UnloadInfoModel>
        {
        new UnloadInfoModel
        {
            // The edit payload is built from the label text, so the start date goes out in display
            // form ("5 Mar, 2:07 PM") or as "Not Loaded", not the raw manifest value.
            LoadStartedDate = dateStart.Text,
            LoadCompletedDate = dateEnd.Text,
            LoadStartedBy = UsersListView.ItemsSource.Cast<LoadedByItem>().FirstOrDefault()?.UserName??"Unknown User",
            LoadCompletedBy = string.Empty
        }
        };
        // This replaces any UnloadInfo already on the manifest, and the manifest object itself is
        // handed on to the next page.
        _selectedLoadingManifest.UnloadInfo = items;
        Navigation.PushAsync(new CarrierDetailsPage(_selectedLoadingManifest, "Loading_Manifest_Details"));
    }

    async void onArticleClicked(object? sender, EventArgs e)
    {
        try
        {
            activityIndicator.IsRunning = true;
            // Every tap fetches the details again; nothing is cached between the items, images,
            // signature and equipment rows.
            var tuple = await _manifestClient.GetOriginManifestDetailsAsync(_selectedLoadingManifest.ManifestId);
            // Button1Value must be exactly a List of PODDetailsModel; any other type reads as null
            // and ends in the error alert below.
            var articlesList = tuple.Button1Value as List<PODDetailsModel>;
            if (articlesList == null)
            {
                throw new InvalidOperationException("Service not loaded");
            }
            ObservableCollection<PODDetailsModel> obsArticles = new ObservableCollection<PODDetailsModel>(articlesList);

            if ((obsArticles != null) && (obsArticles.Count != 0))
            {
                var childPage = new ArticlesPage(obsArticles, _selectedLoadingManifest.ManifestType);
                        childPage.Title = $"Manifest ID : {_selectedLoadingManifest.ManifestId}";

                // The spinner is stopped before the awaited push or alert on every path, so it is
                // not left running while the next page or dialog is up.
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
            activityIndicator.IsRunning = false;
            await Shell.Current.DisplayAlert("error", "Articles List did not uploaded successfully", "OK");
        }
    }

    async void onImagesClicked(object? sender, EventArgs e)
    {
		activityIndicator.IsRunning = true;
        // There is no try/catch here, so a failed fetch or the throw below escapes an async void
        // handler and the spinner stays on.
        var tuple = await _manifestClient.GetOriginManifestDetailsAsync(_selectedLoadingManifest.ManifestId);
        var articlesList = tuple.Button1Value as List<PODDetailsModel>;
        var dataRetrieved = tuple.Button2Value as bool?;
        if (articlesList == null || dataRetrieved == null)
        {
            throw new InvalidOperationException("Service not loaded");
        }
        // The fetch above only serves as a check that the data loaded; the images page receives
        // just the manifest id and a fixed type key.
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
        // The signature page needs a manifest id; a null id throws here after the fetch has
        // already run.
        var childPage = new SignaturePage(_selectedLoadingManifest?.ManifestId ?? throw new InvalidOperationException("No manifestID in details page"));
        activityIndicator.IsRunning = false;
        await Navigation.PushAsync(childPage);
    }

    async void onEquipClicked(object? sender, EventArgs e)
    {
        try
        {
            activityIndicator.IsRunning = true;
            // When the manifest or its id is missing, nothing happens and the spinner stays on, as
            // no branch resets it.
            if ((_selectedLoadingManifest != null) && (!string.IsNullOrEmpty(_selectedLoadingManifest.ManifestId)))
            {
                var tuple = await _manifestClient.GetOriginManifestDetailsAsync(_selectedLoadingManifest.ManifestId);
                // Equipment comes from Button3Value; an empty list shows an alert instead of
                // opening the page.
                var equList= tuple.Button3Value as List<EquipmentUnitsModel>;
                if (equList is null)
                {
                    throw new InvalidOperationException("data is null");
                }
                ObservableCollection<EquipmentUnitsModel> obsRows = new ObservableCollection<EquipmentUnitsModel>(equList);

                if ((obsRows != null) && (obsRows.Count != 0))
                {
                    activityIndicator.IsRunning = false;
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

    async void onViewcarrierClicked(object? sender, EventArgs e)
    {
        if (_selectedLoadingManifest != null)
        {
            // The "Loading_Manifest_Details" key is the same one the edit button passes to the
            // carrier page.
            var childPage = new CarrierDetailsPage(_selectedLoadingManifest, "Loading_Manifest_Details");
            await Navigation.PushAsync(childPage);
        }
    }

    /// <summary>
    /// Builds the layout in code and assigns every control field; LoadingManifestDetails
    /// dereferences those fields, so it must run after this.
    /// </summary>
    private void InitializeComponent()
    {
        Shell.SetNavBarIsVisible(this, false);

        // Header
        back_arrow = new Button
        {
            Text = "<",
            BackgroundColor = Colors.DarkBlue,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.White,
            FontSize = 26,
            FontAttributes = FontAttributes.Bold
        };
        back_arrow.Clicked += backButton;
        var titleLabel = new Label
        {
            Text = "Loading",
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.White,
            FontSize = 22,
            FontAttributes = FontAttributes.Bold
        };
        var headerGrid = new Grid
        {
            BackgroundColor = Colors.DarkBlue,
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(15, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(85, GridUnitType.Star))
            }
        };
        headerGrid.Add(back_arrow, 0, 0);
        headerGrid.Add(titleLabel, 1, 0);

        // Manifest number and route
        var manNoCaption = new Label
        {
            Text = "Man No :",
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Color.FromArgb("#0047AB"),
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        man_No = new Label
        {
            TextColor = Colors.Black,
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        from_Loc = new Label
        {
            BackgroundColor = Color.FromArgb("#EFDECD"),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Black,
            FontSize = 22
        };
        to_Loc = new Label
        {
            HorizontalOptions = LayoutOptions.EndAndExpand,
            TextColor = Colors.Black,
            FontSize = 22
        };
        var routeArrow = new Image
        {
            Margin = new Thickness(0, 0, 0, 0),
            Source = ImageSource.FromFile("side_arrow.png"),
            WidthRequest = 900
        };
        var routeGrid = new Grid
        {
            Padding = new Thickness(10),
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(38, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(25, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(38, GridUnitType.Star))
            },
            RowDefinitions =
            {
                new RowDefinition(new GridLength(50, GridUnitType.Star)),
                new RowDefinition(new GridLength(50, GridUnitType.Star))
            }
        };
        routeGrid.Add(manNoCaption, 0, 0);
        routeGrid.Add(man_No, 1, 0);
        routeGrid.Add(from_Loc, 0, 1);
        routeGrid.Add(to_Loc, 2, 1);
        routeGrid.Add(routeArrow, 1, 1);
        var routeContainer = new Grid { BackgroundColor = Color.FromArgb("#F0F8FF") };
        routeContainer.Add(routeGrid);

        // Details
        var detailsGrid = new Grid
        {
            BackgroundColor = Colors.White,
            RowDefinitions =
            {
                new RowDefinition(new GridLength(8, GridUnitType.Star)),
                new RowDefinition(new GridLength(8, GridUnitType.Star)),
                new RowDefinition(new GridLength(8, GridUnitType.Star)),
                new RowDefinition(new GridLength(8, GridUnitType.Star)),
                new RowDefinition(new GridLength(8, GridUnitType.Star)),
                new RowDefinition(new GridLength(13, GridUnitType.Star)),
                new RowDefinition(new GridLength(13, GridUnitType.Star)),
                new RowDefinition(new GridLength(24, GridUnitType.Star))
            }
        };

        // Loading started
        var startCaption = new Label
        {
            Text = "Loading Started",
            Padding = new Thickness(5),
            TextDecorations = TextDecorations.Underline,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Brown,
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        var startCaptionGrid = new Grid();
        startCaptionGrid.Add(startCaption, 0, 0);
        dateStart = new Label
        {
            Padding = new Thickness(5),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Black,
            FontSize = 16,
            FontAttributes = FontAttributes.Bold
        };
        var startValueGrid = new Grid();
        startValueGrid.Add(dateStart);
        var startInnerGrid = new Grid
        {
            RowDefinitions = { new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Star) }
        };
        startInnerGrid.Add(startCaptionGrid, 0, 0);
        startInnerGrid.Add(startValueGrid, 0, 1);
        var startGrid = new Grid();
        startGrid.Add(startInnerGrid);
        detailsGrid.Add(startGrid, 0, 5);

        // Loading completed
        var endCaption = new Label
        {
            Text = "Loading Completed",
            Padding = new Thickness(5),
            TextDecorations = TextDecorations.Underline,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Brown,
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        var endCaptionGrid = new Grid();
        endCaptionGrid.Add(endCaption, 0, 0);
        dateEnd = new Label
        {
            Padding = new Thickness(5),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Black,
            FontSize = 16,
            FontAttributes = FontAttributes.Bold
        };
        var endValueGrid = new Grid();
        endValueGrid.Add(dateEnd, 0, 1);
        var endInnerGrid = new Grid
        {
            RowDefinitions = { new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Star) }
        };
        endInnerGrid.Add(endCaptionGrid, 0, 0);
        endInnerGrid.Add(endValueGrid, 0, 1);
        var endGrid = new Grid();
        endGrid.Add(endInnerGrid);
        detailsGrid.Add(endGrid, 0, 6);

        // Carrier
        carrierName = new Button
        {
            BackgroundColor = Colors.White,
            WidthRequest = 80,
            Padding = new Thickness(0, 0, 0, 10),
            Text = "Carrier :",
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Brown,
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        carrierName.Clicked += onViewcarrierClicked;
        carrier = new Button
        {
            BackgroundColor = Colors.White,
            WidthRequest = 230,
            Padding = new Thickness(-100, 0, 0, 10),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Black,
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        carrier.Clicked += onViewcarrierClicked;
        arrow = new Button
        {
            BackgroundColor = Colors.White,
            WidthRequest = 60,
            Text = ">",
            HorizontalOptions = LayoutOptions.EndAndExpand,
            Padding = new Thickness(0, 0, 0, 10),
            TextColor = Colors.Black,
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        arrow.Clicked += onViewcarrierClicked;
        var carrierGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(25, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(75, GridUnitType.Star))
            }
        };
        carrierGrid.Add(carrierName, 0, 4);
        carrierGrid.Add(carrier, 1, 4);
        carrierGrid.Add(arrow, 1, 4);
        detailsGrid.Add(carrierGrid, 0, 0);

        // Items loaded
        var itemsCaption = new Button
        {
            BackgroundColor = Colors.White,
            WidthRequest = 210,
            Padding = new Thickness(-80, 0, 0, 10),
            Text = "Items Loaded :",
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Brown,
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        itemsCaption.Clicked += onArticleClicked;
        art_count = new Button
        {
            BackgroundColor = Colors.White,
            WidthRequest = 80,
            Text = "0",
            Padding = new Thickness(-60, 0, 0, 10),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Black,
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        art_count.Clicked += onArticleClicked;
        var itemsArrow = new Button
        {
            BackgroundColor = Colors.White,
            WidthRequest = 60,
            Text = ">",
            HorizontalOptions = LayoutOptions.EndAndExpand,
            Padding = new Thickness(0, 0, 0, 10),
            TextColor = Colors.Black,
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        itemsArrow.Clicked += onArticleClicked;
        var itemsInnerGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(50, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(50, GridUnitType.Star))
            }
        };
        itemsInnerGrid.Add(itemsCaption, 0, 4);
        itemsInnerGrid.Add(art_count, 1, 4);
        itemsInnerGrid.Add(itemsArrow, 1, 4);
        var itemsGrid = new Grid();
        itemsGrid.Add(itemsInnerGrid);
        detailsGrid.Add(itemsGrid, 0, 1);

        // Equipment loaded
        var equipCaption = new Button
        {
            Text = "Equipment Loaded :",
            WidthRequest = 210,
            Padding = new Thickness(-40, 0, 0, 10),
            BackgroundColor = Colors.White,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Brown,
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        equipCaption.Clicked += onEquipClicked;
        eq_count = new Button
        {
            WidthRequest = 80,
            Text = "0",
            Padding = new Thickness(-60, 0, 0, 10),
            BackgroundColor = Colors.White,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Black,
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        eq_count.Clicked += onEquipClicked;
        var equipArrow = new Button
        {
            WidthRequest = 60,
            Text = ">",
            HorizontalOptions = LayoutOptions.EndAndExpand,
            Padding = new Thickness(0, 0, 0, 10),
            TextColor = Colors.Black,
            FontSize = 17,
            BackgroundColor = Colors.White,
            FontAttributes = FontAttributes.Bold
        };
        equipArrow.Clicked += onEquipClicked;
        var equipInnerGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(50, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(50, GridUnitType.Star))
            }
        };
        equipInnerGrid.Add(equipCaption, 0, 5);
        equipInnerGrid.Add(eq_count, 1, 5);
        equipInnerGrid.Add(equipArrow, 1, 5);
        var equipGrid = new Grid();
        equipGrid.Add(equipInnerGrid);
        detailsGrid.Add(equipGrid, 0, 2);

        // Images
        var imagesCaption = new Button
        {
            Text = "Images ",
            WidthRequest = 210,
            Padding = new Thickness(-130, 0, 0, 10),
            BackgroundColor = Colors.White,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Brown,
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        imagesCaption.Clicked += onImagesClicked;
        eq_count1 = new Button
        {
            WidthRequest = 80,
            Padding = new Thickness(-60, 0, 0, 10),
            BackgroundColor = Colors.White,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Black,
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        eq_count1.Clicked += onImagesClicked;
        var imagesArrow = new Button
        {
            WidthRequest = 60,
            Text = ">",
            HorizontalOptions = LayoutOptions.EndAndExpand,
            Padding = new Thickness(0, 0, 0, 10),
            TextColor = Colors.Black,
            FontSize = 17,
            BackgroundColor = Colors.White,
            FontAttributes = FontAttributes.Bold
        };
        imagesArrow.Clicked += onImagesClicked;
        var imagesInnerGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(50, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(50, GridUnitType.Star))
            }
        };
        imagesInnerGrid.Add(imagesCaption, 0, 5);
        imagesInnerGrid.Add(eq_count1, 1, 5);
        imagesInnerGrid.Add(imagesArrow, 1, 5);
        var imagesGrid = new Grid();
        imagesGrid.Add(imagesInnerGrid);
        detailsGrid.Add(imagesGrid, 0, 3);

        // Signature
        var signCaption = new Button
        {
            Text = "Signature ",
            WidthRequest = 210,
            Padding = new Thickness(-110, 0, 0, 10),
            BackgroundColor = Colors.White,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Brown,
            FontSize = 17,
            FontAttributes = FontAttributes.Bold
        };
        signCaption.Clicked += onSignClicked;
        var signArrow = new Button
        {
            WidthRequest = 60,
            Text = ">",
            HorizontalOptions = LayoutOptions.EndAndExpand,
            Padding = new Thickness(0, 0, 0, 10),
            TextColor = Colors.Black,
            FontSize = 17,
            BackgroundColor = Colors.White,
            FontAttributes = FontAttributes.Bold
        };
        signArrow.Clicked += onSignClicked;
        var signInnerGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(50, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(50, GridUnitType.Star))
            }
        };
        signInnerGrid.Add(signCaption, 0, 5);
        signInnerGrid.Add(signArrow, 1, 5);
        var signGrid = new Grid();
        signGrid.Add(signInnerGrid);
        detailsGrid.Add(signGrid, 0, 4);

        // Loaded by
        var loadedByCaption = new Label
        {
            Text = "Loaded By",
            Padding = new Thickness(5),
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.Start,
            TextColor = Colors.Brown,
            FontSize = 17,
            TextDecorations = TextDecorations.Underline,
            WidthRequest = 100
        };
        UsersListView = new ListView
        {
            SelectionMode = ListViewSelectionMode.None,
            Margin = new Thickness(0, 30, 0, 0),
            RowHeight = 40,
            VerticalScrollBarVisibility = ScrollBarVisibility.Always,
            ItemTemplate = new DataTemplate(LoadDataTemplate)
        };
        var loadedByGrid = new Grid();
        loadedByGrid.Add(loadedByCaption);
        loadedByGrid.Add(UsersListView);
        detailsGrid.Add(loadedByGrid, 0, 7);

        // Edit
        editBtn = new Button
        {
            Text = "Edit ",
            BackgroundColor = Colors.DarkBlue,
            WidthRequest = 110,
            HeightRequest = 60,
            HorizontalOptions = LayoutOptions.EndAndExpand,
            VerticalOptions = LayoutOptions.EndAndExpand,
            TextColor = Colors.White,
            FontSize = 19,
            FontAttributes = FontAttributes.Bold
        };
        editBtn.Clicked += onEditClicked;
        var editInnerGrid = new Grid();
        editInnerGrid.Add(editBtn, 0, 5);
        var editGrid = new Grid();
        editGrid.Add(editInnerGrid);
        detailsGrid.Add(editGrid, 0, 8);

        var mainGrid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(new GridLength(10, GridUnitType.Star)),
                new RowDefinition(new GridLength(12, GridUnitType.Star)),
                new RowDefinition(new GridLength(80, GridUnitType.Star))
            }
        };
        AbsoluteLayout.SetLayoutBounds(mainGrid, new Rect(0, 0, 1, 1));
        AbsoluteLayout.SetLayoutFlags(mainGrid, AbsoluteLayoutFlags.All);
        mainGrid.Add(headerGrid, 0, 0);
        mainGrid.Add(routeContainer, 0, 1);
        mainGrid.Add(detailsGrid, 0, 2);

        activityIndicator = new ActivityIndicator
        {
            IsRunning = false,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            HeightRequest = 80,
            WidthRequest = 80,
            Color = Colors.Red
        };
        AbsoluteLayout.SetLayoutFlags(activityIndicator, AbsoluteLayoutFlags.PositionProportional);
        AbsoluteLayout.SetLayoutBounds(activityIndicator, new Rect(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

        var rootLayout = new AbsoluteLayout
        {
            Padding = new Thickness(0),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(rootLayout, 1);
        rootLayout.Add(mainGrid);
        rootLayout.Add(activityIndicator);

        Content = rootLayout;
    }
}
