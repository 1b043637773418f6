/*
 * Builds the three-vehicle loading summary page in code: a scroll view wrapping one single-column
 * grid whose eleven star rows stack a route header, three load sections each followed by a totals
 * panel, images and signature rows, a users list and a submit button. The static helpers below
 * style the label fields passed to them and place them in new grids, so the fields point at the
 * labels that are on screen. The Photo, Signature and FinalSubmit handlers are attached here, and
 * every field stays null until InitializeComponent runs.
 */
namespace AlvoVo.Views;

public partial class LoadingSummary3TrailerPage : ContentPage
{
    Label man_No, from_Loc, to_Loc, rego1, articles_count1, artWeight1, artVolume1, equipments_count1, equipWeight1, total_Weight1, total_volume1;
    Label rego2, articles_count2, artWeight2, artVolume2, equipments_count2, equipWeight2, total_Weight2, total_volume2;
    Label rego3, trailer_articles_count, trailer_artWeight, trailer_artVolume, trailer_equipments_count, trailer_equipWeight, trailer_total_Weight, trailer_total_volume, count;
    ListView UsersListView;

    /// <summary>
    /// The row heights are star weights totalling 269, so each load section gets 45 parts to a
    /// totals panel's 20 and the submit row's 4.
    /// </summary>
    private void InitializeComponent()
    {
        var headerBlue = Color.FromArgb("#0047AB");
        var panelGray = Color.FromArgb("#F3F2F2");

        Title = "Summary";

        var mainGrid = new Grid();
        mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        foreach (var height in new double[] { 25, 45, 20, 45, 20, 45, 20, 15, 15, 15, 4 })
        {
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(height, GridUnitType.Star) });
        }

        // Route header: manifest number, origin, arrow and destination
        var routeGrid = new Grid { BackgroundColor = Color.FromArgb("#F0F8FF") };
        AddStarColumns(routeGrid, 3);
        AddStarRows(routeGrid, 2);

        man_No = new Label
        {
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = headerBlue,
            FontSize = 22,
            FontAttributes = FontAttributes.Bold
        };
        routeGrid.Add(man_No, 1, 0);

        from_Loc = new Label
        {
            BackgroundColor = Color.FromArgb("#EFDECD"),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Black,
            FontSize = 28
        };
        routeGrid.Add(from_Loc, 0, 1);

        to_Loc = new Label
        {
            HorizontalOptions = LayoutOptions.EndAndExpand,
            TextColor = Colors.Black,
            FontSize = 28
        };
        routeGrid.Add(to_Loc, 2, 1);

        var arrowImage = new Image
        {
            Margin = new Thickness(0, 0, 0, 0),
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            Source = ImageSource.FromFile("side_arrow.png"),
            WidthRequest = 50
        };
        routeGrid.Add(arrowImage, 1, 1);

        var routeContainer = new Grid();
        routeContainer.Children.Add(routeGrid);
        mainGrid.Add(routeContainer, 0, 0);

        // First vehicle
        rego1 = new Label();
        articles_count1 = new Label();
        artWeight1 = new Label();
        artVolume1 = new Label();
        equipments_count1 = new Label();
        equipWeight1 = new Label();
        var firstVehicleGrid = BuildLoadSection(headerBlue, panelGray, rego1, articles_count1, artWeight1, artVolume1, equipments_count1, equipWeight1);
        firstVehicleGrid.Padding = new Thickness(2);
        mainGrid.Add(firstVehicleGrid, 0, 1);

        total_Weight1 = new Label();
        total_volume1 = new Label();
        mainGrid.Add(BuildTotalsPanel(panelGray, total_Weight1, total_volume1), 0, 2);

        // Second vehicle
        rego2 = new Label();
        articles_count2 = new Label();
        artWeight2 = new Label();
        artVolume2 = new Label();
        equipments_count2 = new Label();
        equipWeight2 = new Label();
        var secondVehicleGrid = BuildLoadSection(headerBlue, panelGray, rego2, articles_count2, artWeight2, artVolume2, equipments_count2, equipWeight2);
        mainGrid.Add(secondVehicleGrid, 0, 3);

        total_Weight2 = new Label();
        total_volume2 = new Label();
        mainGrid.Add(BuildTotalsPanel(panelGray, total_Weight2, total_volume2), 0, 4);

        // Trailer
        rego3 = new Label();
        trailer_articles_count = new Label();
        trailer_artWeight = new Label();
        trailer_artVolume = new Label();
        trailer_equipments_count = new Label();
        trailer_equipWeight = new Label();
        var trailerGrid = BuildLoadSection(headerBlue, panelGray, rego3, trailer_articles_count, trailer_artWeight, trailer_artVolume, trailer_equipments_count, trailer_equipWeight);
        trailerGrid.Padding = new Thickness(2);
        mainGrid.Add(trailerGrid, 0, 5);

        trailer_total_Weight = new Label();
        trailer_total_volume = new Label();
        mainGrid.Add(BuildTotalsPanel(panelGray, trailer_total_Weight, trailer_total_volume), 0, 6);

        // Images
        var imagesGrid = BuildActionRow(panelGray, new Thickness(5, 10, 5, 0));

        var imagesButton = new Button
        {
            Text = "IMAGES",
            Padding = new Thickness(-220, 0, 0, 0),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.DarkRed,
            FontAttributes = FontAttributes.Bold,
            FontSize = 18,
            BackgroundColor = panelGray,
            WidthRequest = 290,
            HeightRequest = 35
        };
        imagesButton.Clicked += Photo;
        imagesGrid.Add(imagesButton, 0, 0);

        count = new Label
        {
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.DarkRed,
            FontAttributes = FontAttributes.Bold,
            FontSize = 18
        };
        imagesGrid.Add(count, 1, 0);

        imagesGrid.Add(CreateArrowButton(panelGray, Photo), 2, 0);
        mainGrid.Add(imagesGrid, 0, 7);

        // Signature
        var signatureGrid = BuildActionRow(panelGray, new Thickness(5, 0, 5, 0));

        var signatureButton = new Button
        {
            Text = "SIGNATURE",
            Padding = new Thickness(-190, 0, 0, 0),
            WidthRequest = 290,
            BackgroundColor = panelGray,
            HeightRequest = 35,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.DarkRed,
            FontAttributes = FontAttributes.Bold,
            FontSize = 18
        };
        signatureButton.Clicked += Signature;
        signatureGrid.Add(signatureButton, 0, 0);

        signatureGrid.Add(CreateArrowButton(panelGray, Signature), 2, 0);
        mainGrid.Add(signatureGrid, 0, 8);

        // Users
        var usersGrid = new Grid
        {
            BackgroundColor = panelGray,
            Margin = new Thickness(5, 10, 5, 0)
        };

        var usersTitle = new Label
        {
            Text = "Users",
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.Start,
            TextColor = Colors.DarkRed,
            FontSize = 20,
            TextDecorations = TextDecorations.Underline,
            WidthRequest = 100
        };
        usersGrid.Children.Add(usersTitle);

        UsersListView = new ListView
        {
            SelectionMode = ListViewSelectionMode.None,
            Margin = new Thickness(0, 30, 0, 0),
            RowHeight = 40,
            VerticalScrollBarVisibility = ScrollBarVisibility.Always
        };

        var scrollView = new ScrollView();

        var usersTemplate = new DataTemplate();
        var usersTemplateLoader = new UserIdRowTemplate();
        usersTemplate.LoadTemplate = usersTemplateLoader.LoadDataTemplate;
        UsersListView.ItemTemplate = usersTemplate;

        usersGrid.Children.Add(UsersListView);
        mainGrid.Add(usersGrid, 0, 9);

        // Submit
        var submitGrid = new Grid();
        var submitButton = new Button
        {
            Text = "SUBMIT",
            BackgroundColor = Colors.Green,
            HeightRequest = 50,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 450,
            TextColor = Colors.White,
            FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Button)),
            FontAttributes = FontAttributes.Bold
        };
        submitButton.Clicked += FinalSubmit;
        submitGrid.Children.Add(submitButton);
        mainGrid.Add(submitGrid, 0, 10);

        scrollView.Content = mainGrid;
        Content = scrollView;
    }

    /// <summary>
    /// Lays out a 7-row by 3-column grid. Row 0 holds the registration, rows 1 to 3 hold the item
    /// title, captions and values, and rows 4 to 6 hold the equipment title, captions and values.
    /// The equipment part fills only columns 0 and 1, so column 2 stays empty there. The caller's
    /// labels are styled in place.
    /// </summary>
    private static Grid BuildLoadSection(Color headerBlue, Color panelGray, Label rego, Label articlesCount, Label artWeight, Label artVolume, Label equipmentsCount, Label equipWeight)
    {
        var grid = new Grid
        {
            BackgroundColor = panelGray,
            Margin = new Thickness(5, 10, 5, 0)
        };
        AddStarRows(grid, 7);
        AddStarColumns(grid, 3);

        rego.Padding = new Thickness(2);
        rego.HorizontalOptions = LayoutOptions.Start;
        rego.VerticalOptions = LayoutOptions.CenterAndExpand;
        rego.TextColor = Colors.Black;
        rego.FontSize = 20;
        rego.FontAttributes = FontAttributes.Bold;
        rego.TextDecorations = TextDecorations.Underline;
        grid.Add(rego, 0, 0);

        // Items
        grid.Add(CreateSectionTitle("ITEMS"), 0, 1);

        // Item captions get StartAndExpand, matching the values beneath them.
        grid.Add(CreateColumnCaption("COUNT", headerBlue, LayoutOptions.StartAndExpand), 0, 2);
        ConfigureValueLabel(articlesCount);
        articlesCount.HorizontalOptions = LayoutOptions.StartAndExpand;
        grid.Add(articlesCount, 0, 3);

        grid.Add(CreateColumnCaption("WEIGHT", headerBlue, LayoutOptions.StartAndExpand), 1, 2);
        ConfigureValueLabel(artWeight);
        artWeight.HorizontalOptions = LayoutOptions.StartAndExpand;
        grid.Add(artWeight, 1, 3);

        grid.Add(CreateColumnCaption("VOLUME", headerBlue, LayoutOptions.StartAndExpand), 2, 2);
        ConfigureValueLabel(artVolume);
        artVolume.HorizontalOptions = LayoutOptions.StartAndExpand;
        grid.Add(artVolume, 2, 3);

        // Equipment
        grid.Add(CreateSectionTitle("EQUIPMENT"), 0, 4);

        // Passing null leaves the equipment captions at their default horizontal options, unlike
        // the item captions.
        grid.Add(CreateColumnCaption("COUNT", headerBlue, null), 0, 5);
        ConfigureValueLabel(equipmentsCount);
        // Only the equipment count gets StartAndExpand vertically; the equipment weight keeps its
        // default.
        equipmentsCount.VerticalOptions = LayoutOptions.StartAndExpand;
        grid.Add(equipmentsCount, 0, 6);

        grid.Add(CreateColumnCaption("WEIGHT ", headerBlue, null), 1, 5);
        ConfigureValueLabel(equipWeight);
        grid.Add(equipWeight, 1, 6);

        return grid;
    }

    /// <summary>
    /// Puts total weight in row 0 and total volume in row 1.
    /// </summary>
    private static Grid BuildTotalsPanel(Color panelGray, Label totalWeight, Label totalVolume)
    {
        var totalsGrid = new Grid { BackgroundColor = panelGray };
        AddStarRows(totalsGrid, 2);

        ConfigureTotalLabel(totalWeight);
        totalsGrid.Add(totalWeight, 0, 0);
        ConfigureTotalLabel(totalVolume);
        totalsGrid.Add(totalVolume, 0, 1);

        // The margin sits on an outer grid, so the 5-unit side gaps show the parent's background
        // instead of the gray panel.
        var container = new Grid { Margin = new Thickness(5, 0, 5, 0) };
        container.Children.Add(totalsGrid);
        return container;
    }

    /// <summary>
    /// Shares the width 70:15:15. Column 1 holds the photo count in the images row
    /// and stays empty in the signature row. Column 2 holds the arrow button.
    /// </summary>
    private static Grid BuildActionRow(Color panelGray, Thickness margin)
    {
        var grid = new Grid
        {
            BackgroundColor = panelGray,
            Margin = margin
        };
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(70, GridUnitType.Star) });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(15, GridUnitType.Star) });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(15, GridUnitType.Star) });
        grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        return grid;
    }

    /// <summary>
    /// The caller passes the same handler as the row's text button, so tapping the arrow or the
    /// text button runs the same action.
    /// </summary>
    private static Button CreateArrowButton(Color panelGray, EventHandler clicked)
    {
        var button = new Button
        {
            Text = ">",
            BackgroundColor = panelGray,
            HeightRequest = 40,
            HorizontalOptions = LayoutOptions.EndAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 50,
            TextColor = Colors.DarkGray,
            Padding = new Thickness(10, 0, 0, 0),
            FontAttributes = FontAttributes.Bold,
            FontSize = 18
        };
        // Each call subscribes the handler to a new button, so there is no duplicate subscription.
        button.Clicked += clicked;
        return button;
    }

    private static Label CreateSectionTitle(string text)
    {
        return new Label
        {
            Text = text,
            Padding = new Thickness(2),
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.DarkRed,
            FontSize = 18,
            FontAttributes = FontAttributes.Bold
        };
    }

    /// <summary>
    /// A null horizontalOptions leaves the label's default alignment untouched.
    /// </summary>
    private static Label CreateColumnCaption(string text, Color headerBlue, LayoutOptions? horizontalOptions)
    {
        var label = new Label
        {
            Text = text,
            Padding = new Thickness(2),
            TextColor = headerBlue,
            FontSize = 16,
            FontAttributes = FontAttributes.Bold
        };
        if (horizontalOptions.HasValue)
        {
            label.HorizontalOptions = horizontalOptions.Value;
        }
        return label;
    }

    /// <summary>
    /// Sets no alignment, so callers set HorizontalOptions or VerticalOptions afterwards where a
    /// column needs it.
    /// </summary>
    private static void ConfigureValueLabel(Label label)
    {
        label.Padding = new Thickness(2);
        label.TextColor = Colors.Black;
        label.FontSize = 15;
        label.FontAttributes = FontAttributes.Bold;
    }

    private static void ConfigureTotalLabel(Label label)
    {
        label.Padding = new Thickness(2);
        label.HorizontalOptions = LayoutOptions.StartAndExpand;
        label.VerticalOptions = LayoutOptions.StartAndExpand;
        label.TextColor = Colors.DarkRed;
        label.FontSize = 17;
        label.FontAttributes = FontAttributes.Bold;
    }

    /// <summary>
    /// Appends rows rather than replacing them, so calling it on a grid that already has rows adds
    /// more.
    /// </summary>
    private static void AddStarRows(Grid grid, int rowCount)
    {
        for (var index = 0; index < rowCount; index++)
        {
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        }
    }

    private static void AddStarColumns(Grid grid, int columnCount)
    {
        for (var index = 0; index < columnCount; index++)
        {
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        }
    }
}
