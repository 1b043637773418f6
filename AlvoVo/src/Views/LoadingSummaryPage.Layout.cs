/*
 * Builds the page in code as a sixteen-row star-sized grid of sections, placed in an
 * AbsoluteLayout with an activity indicator centered on top; the fields keep the controls whose
 * values are not set here.
 */
using System;
using Microsoft.Maui.Controls;
using System.Collections.Generic;

using AlvoVo.Services;
using System.Linq;
using System.Net.Http.Json;
using Plugin.Maui.Audio;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using static System.Net.WebRequestMethods;


[assembly: Microsoft.Maui.Controls.Xaml.XamlCompilation(Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
namespace AlvoVo.Views;

public partial class LoadingSummaryPage : ContentPage
{
    Button back_arrow;
    Label man_No, from_Loc, to_Loc, articles_count, artWeight, artVolume, dgCount;
    Label equipments_count, equipWeight, total_Weight, total_volume, count;
    ProgressBar progress1, progress2;
    ListView UsersListView;
    /// <summary>
    /// Starts stopped, and is drawn over the content grid because it is added to the root layout
    /// after it.
    /// </summary>
    ActivityIndicator activityIndicator;

    /* Builds the page layout */
    void InitializeComponent()
    {
        Title = "Loading Summary";
        Shell.SetNavBarIsVisible(this, false);

        var sectionColor = Color.FromArgb("#F3F2F2");
        var captionColor = Color.FromArgb("#0047AB");

        Grid SectionGrid() => new Grid { BackgroundColor = sectionColor, Margin = new Thickness(5, 0, 5, 0) };
        Label CaptionLabel(string text) => new Label { Text = text, TextColor = captionColor, FontSize = 16, FontAttributes = FontAttributes.Bold };
        Label ValueLabel() => new Label { TextColor = Colors.Black, FontSize = 15, FontAttributes = FontAttributes.Bold };
        Label SectionTitle(string text) => new Label
        {
            Text = text,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.DarkRed,
            FontSize = 18,
            FontAttributes = FontAttributes.Bold
        };
        Button ArrowButton() => new Button
        {
            BackgroundColor = sectionColor,
            Text = ">",
            HeightRequest = 30,
            HorizontalOptions = LayoutOptions.EndAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            WidthRequest = 50,
            TextColor = Colors.DarkGray,
            Padding = new Thickness(10, 0, 0, 0),
            FontAttributes = FontAttributes.Bold,
            FontSize = 18
        };
        void Define(Grid grid, double[] columns, int rows)
        {
            foreach (var width in columns)
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(width, GridUnitType.Star) });
            for (int i = 0; i < rows; i++)
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        }

        var mainGrid = new Grid();
        mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        foreach (var height in new double[] { 9, 12, 6, 14, 1, 6, 9, 1, 9, 1, 6, 1, 6, 1, 17, 7 })
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(height, GridUnitType.Star) });

        /* header */
        var headerGrid = new Grid { BackgroundColor = Colors.DarkBlue };
        Define(headerGrid, new double[] { 15, 85 }, 0);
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
        headerGrid.Add(back_arrow, 0, 0);
        headerGrid.Add(new Label
        {
            Text = "Loading Summary",
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.White,
            FontSize = 22,
            FontAttributes = FontAttributes.Bold
        }, 1, 0);
        mainGrid.Add(headerGrid, 0, 0);

        /* route */
        var routeGrid = new Grid { BackgroundColor = Color.FromArgb("#F0F8FF"), Padding = 10 };
        Define(routeGrid, new double[] { 33, 33, 33 }, 2);
        man_No = new Label
        {
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.Black,
            FontSize = 19,
            FontAttributes = FontAttributes.Bold
        };
        routeGrid.Add(man_No, 1, 0);
        from_Loc = new Label
        {
            BackgroundColor = Color.FromArgb("#EFDECD"),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.Black,
            FontAttributes = FontAttributes.Bold,
            FontSize = 23
        };
        routeGrid.Add(from_Loc, 0, 1);
        to_Loc = new Label
        {
            HorizontalOptions = LayoutOptions.EndAndExpand,
            TextColor = Colors.Black,
            FontAttributes = FontAttributes.Bold,
            FontSize = 23
        };
        routeGrid.Add(to_Loc, 2, 1);
        routeGrid.Add(new Image { Margin = new Thickness(0, 0, 0, 0), Source = "side_arrow.png", WidthRequest = 900 }, 1, 1);
        var routeContainer = new Grid();
        routeContainer.Add(routeGrid);
        mainGrid.Add(routeContainer, 0, 1);

        /* items */
        var itemsTitleGrid = SectionGrid();
        itemsTitleGrid.Add(SectionTitle("ITEMS"));
        mainGrid.Add(itemsTitleGrid, 0, 2);

        var itemsGrid = SectionGrid();
        Define(itemsGrid, new double[] { 1, 1, 1 }, 4);
        articles_count = ValueLabel();
        artWeight = ValueLabel();
        artVolume = ValueLabel();
        dgCount = ValueLabel();
        itemsGrid.Add(CaptionLabel("COUNT"), 0, 0);
        itemsGrid.Add(articles_count, 0, 1);
        itemsGrid.Add(CaptionLabel("WEIGHT"), 1, 0);
        itemsGrid.Add(artWeight, 1, 1);
        itemsGrid.Add(CaptionLabel("VOLUME"), 2, 0);
        itemsGrid.Add(artVolume, 2, 1);
        itemsGrid.Add(CaptionLabel("DG ITEMS"), 0, 2);
        itemsGrid.Add(dgCount, 0, 3);
        foreach (var label in itemsGrid.Children.OfType<Label>())
            label.HorizontalOptions = LayoutOptions.StartAndExpand;
        mainGrid.Add(itemsGrid, 0, 3);

        /* equipment */
        var equipmentTitleGrid = SectionGrid();
        equipmentTitleGrid.Add(SectionTitle("EQUIPMENT"));
        mainGrid.Add(equipmentTitleGrid, 0, 5);

        var equipmentGrid = SectionGrid();
        Define(equipmentGrid, new double[] { 1, 1, 1 }, 2);
        equipments_count = ValueLabel();
        equipments_count.VerticalOptions = LayoutOptions.StartAndExpand;
        equipWeight = ValueLabel();
        equipmentGrid.Add(CaptionLabel("COUNT"), 0, 0);
        equipmentGrid.Add(equipments_count, 0, 1);
        equipmentGrid.Add(CaptionLabel("WEIGHT "), 1, 0);
        equipmentGrid.Add(equipWeight, 1, 1);
        mainGrid.Add(equipmentGrid, 0, 6);

        /* totals */
        var totalsGrid = SectionGrid();
        Define(totalsGrid, new double[] { 50, 50 }, 2);
        progress1 = new ProgressBar { ProgressColor = Colors.Orange };
        progress2 = new ProgressBar { ProgressColor = Colors.Orange };
        total_Weight = ValueLabel();
        total_Weight.HorizontalOptions = LayoutOptions.EndAndExpand;
        total_Weight.VerticalOptions = LayoutOptions.StartAndExpand;
        total_volume = ValueLabel();
        total_volume.HorizontalOptions = LayoutOptions.EndAndExpand;
        total_volume.VerticalOptions = LayoutOptions.StartAndExpand;
        totalsGrid.Add(progress1, 0, 0);
        totalsGrid.Add(progress2, 0, 1);
        totalsGrid.Add(total_Weight, 1, 0);
        totalsGrid.Add(total_volume, 1, 1);
        mainGrid.Add(totalsGrid, 0, 8);

        /* images */
        var imagesGrid = SectionGrid();
        Define(imagesGrid, new double[] { 70, 15, 15 }, 1);
        var imagesButton = new Button
        {
            Text = "IMAGES",
            Padding = new Thickness(-220, 0, 0, 0),
            WidthRequest = 290,
            HeightRequest = 35,
            BackgroundColor = sectionColor,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Colors.DarkRed,
            FontAttributes = FontAttributes.Bold,
            FontSize = 18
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
        var imagesArrow = ArrowButton();
        imagesArrow.Clicked += Photo;
        imagesGrid.Add(imagesArrow, 2, 0);
        mainGrid.Add(imagesGrid, 0, 10);

        /* signature */
        var signatureGrid = SectionGrid();
        Define(signatureGrid, new double[] { 70, 15, 15 }, 1);
        var signatureButton = new Button
        {
            Text = "SIGNATURE",
            Padding = new Thickness(-190, 0, 0, 0),
            HorizontalOptions = LayoutOptions.StartAndExpand,
            WidthRequest = 290,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            BackgroundColor = sectionColor,
            HeightRequest = 35,
            TextColor = Colors.DarkRed,
            FontAttributes = FontAttributes.Bold,
            FontSize = 18
        };
        signatureButton.Clicked += Signature;
        signatureGrid.Add(signatureButton, 0, 0);
        var signatureArrow = ArrowButton();
        signatureArrow.Clicked += Signature;
        signatureGrid.Add(signatureArrow, 2, 0);
        mainGrid.Add(signatureGrid, 0, 12);

        /* users */
        var usersGrid = SectionGrid();
        usersGrid.Add(new Label
        {
            Text = "Users",
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.Start,
            TextColor = Colors.DarkRed,
            FontSize = 20,
            TextDecorations = TextDecorations.Underline,
            WidthRequest = 100
        });
        UsersListView = new ListView
        {
            SelectionMode = ListViewSelectionMode.None,
            Margin = new Thickness(0, 30, 0, 0),
            RowHeight = 40,
            VerticalScrollBarVisibility = ScrollBarVisibility.Always,
            ItemTemplate = new DataTemplate(new UserNameCellTemplate().LoadDataTemplate)
        };
        usersGrid.Add(UsersListView);
        mainGrid.Add(usersGrid, 0, 14);

        /* actions */
        var buttonStack = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        var printButton = new Button
        {
            Text = "PRINT",
            HeightRequest = 60,
            BackgroundColor = Colors.Green,
            WidthRequest = 176,
            HorizontalOptions = LayoutOptions.StartAndExpand,
            TextColor = Colors.White,
            FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Button)),
            FontAttributes = FontAttributes.Bold,
            Margin = new Thickness(1, 0, 0, 0),
            CornerRadius = 0
        };
        printButton.Clicked += OnPrintClicked;
        buttonStack.Add(printButton);
        var submitButton = new Button
        {
            Text = "SUBMIT",
            HeightRequest = 60,
            BackgroundColor = captionColor,
            WidthRequest = 176,
            Margin = new Thickness(0),
            HorizontalOptions = LayoutOptions.EndAndExpand,
            TextColor = Colors.White,
            FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Button)),
            FontAttributes = FontAttributes.Bold,
            CornerRadius = 0
        };
        submitButton.Clicked += FinalSubmit;
        buttonStack.Add(submitButton);
        var buttonGrid = new Grid();
        buttonGrid.Add(buttonStack);
        mainGrid.Add(buttonGrid, 0, 15);

        var contentGrid = new Grid();
        AbsoluteLayout.SetLayoutBounds(contentGrid, new Rect(0, 0, 1, 1));
        AbsoluteLayout.SetLayoutFlags(contentGrid, AbsoluteLayoutFlags.All);
        contentGrid.Add(mainGrid);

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
        AbsoluteLayout.SetLayoutBounds(activityIndicator, new Rect(0.5, 0.5, -1, -1));

        var rootLayout = new AbsoluteLayout
        {
            Padding = new Thickness(0),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(rootLayout, 1);
        rootLayout.Add(contentGrid);
        rootLayout.Add(activityIndicator);

        Content = rootLayout;
    }
}
