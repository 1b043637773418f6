/*
 * Builds this page's whole control tree in code, with no markup: a header, a route row, a details
 * grid of tappable rows, and a user list, all laid in an absolute layout with a centered busy
 * indicator on top. The fields keep the controls that other code fills with data or toggles.
 */
using System.Collections.ObjectModel;
using AlvoVo.Models;
using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
namespace AlvoVo.Views;

public partial class LoadingManifestDetailsPage : ContentPage
{
    private Button back_arrow;
    private Label man_No;
    private Label from_Loc;
    private Label to_Loc;
    private Label dateStart;
    private Label dateEnd;
    /// <summary>
    /// carrierName, carrier and arrow all raise onViewcarrierClicked.
    /// </summary>
    private Button carrierName;
    private Button carrier;
    private Button arrow;
    private Button art_count;
    private Button eq_count;
    /// <summary>
    /// Sits in the Images row and raises onImagesClicked.
    /// </summary>
    private Button eq_count1;
    private ListView UsersListView;
    private Button editBtn;
    /// <summary>
    /// Starts stopped and is added after the main grid, so it draws over it.
    /// </summary>
    private ActivityIndicator activityIndicator;

    /// <summary>
    /// Builds the layout in code and assigns every control field; the constructor
    /// dereferences those fields, so it calls this first.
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
            ItemTemplate = new DataTemplate(new UserIdRowTemplate().LoadDataTemplate)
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
